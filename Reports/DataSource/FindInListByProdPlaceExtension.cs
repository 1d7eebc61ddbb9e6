/*
 * Extension methods that select list elements whose Get_Id matches one id or any of several ids,
 * for types implementing IMachineFilterable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Reports.Extension;

namespace BRATAFEN.BL.Reports.DataSource
{
    static class FindInListByProdPlaceExtension
    {
        public static T FirstByMachine<T>( this List<T> list, int id ) where T : Common.Classes.IMachineFilterable
        {
            // Returns the first match in list order, or default(T) when none matches.
            return list.FirstOrDefault( element => element.Get_Id() == id );
        }

        public static List<T> FilterByMachine<T>( this List<T> list, int id ) where T : Common.Classes.IMachineFilterable
        {
            return list.Where( element => element.Get_Id() == id ).ToList();
        }

        public static List<T> FilterByMachines<T>( this List<T> list, List<int> ids ) where T : Common.Classes.IMachineFilterable
        {
            // Contains scans ids once per element. Duplicate ids in the list change nothing.
            return list.Where( element => ids.Contains( element.Get_Id() ) ).ToList();
        }
    }
}
