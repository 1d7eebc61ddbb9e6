// Stand-in for the ASL statistics service client (namespace ASLClient). The service is replaced by a
// local JSON store file, named by AslUrl.Value (a file path or a file:// URI).
//
// Store format: a JSON array of records, or an object {"records": [ ...records... ]}. One record:
//   { "type": "Oee", "level": "ProdPlace", "id": 1,
//     "from": "2024-03-04T00:00:00", "to": "2024-03-05T00:00:00",
//     "value": { ...public properties/fields of the type... } }
// - type:  the class name of the statistic (typeof(T).Name), e.g. Oee, ChangeOverTime, RealProductionTime, Amount,
//          DowntimeTypeStat, Speed, DowntimeStatistics, OrderStat, ScrapStatistics, NameEntity.
// - level: an EntityType name (case ignored); spelling variants name one level ("Machine" = "ProdPlace").
// - id:    the entity id at that level (machine, operator station, department, site...).
// - from, to: the period the record covers (ISO date-times). A record without them has no period: Get returns it
//          for every period.
// - value: deserialized with Newtonsoft.Json into the type; TimeSpans as "hh:mm:ss" or "d.hh:mm:ss", enums by
//          name or number, DateTimes ISO. Members left out keep their defaults. Rows of types that are
//          not merged carry their own ids (e.g. ProdPlace_Id) in the value.
// The file is read once, on the client's first request. A store path that is empty or names no file behaves like a service with no
// data: every list is empty.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using ASLClient.Entities;
using ASLClient.Mapper;
using BRATAFEN.BL.Common.Classes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ASLClient
{
    public class AslClient
    {
        private readonly string storePath;
        private JArray store;

        public AslClient(string storePath)
        {
            this.storePath = storePath;
        }

        /// <summary>
        /// Rows of type T at this level for these ids (null ids = all) whose period lies within
        /// [from, to]. Each id's rows are merged with T's mapper where T has one (DowntimeTypeStat
        /// per id and DTTypeId), and the merged row carries that id as its machine key; other
        /// types come back row by row as stored.
        /// </summary>
        public List<T> Get<T>(EntityType level, IEnumerable<int> ids, DateTime from, DateTime to, string systemAmountUnit = null)
        {
            var idSet = ids == null ? null : new HashSet<int>(ids);
            var records = ReadRecords<T>(level)
                .Where(r => idSet == null || idSet.Contains(r.Id))
                .Where(r => (r.From == null || r.From >= from) && (r.To == null || r.To <= to))
                .ToList();

            if (!HasMapper(typeof(T)))
            {
                return records.Select(r => r.Value).ToList();
            }

            return records
                .GroupBy(r => r.Id, r => r.Value)
                .SelectMany(grp => Merge(grp.Key, grp.ToList(), systemAmountUnit))
                .ToList();
        }

        /// <summary>
        /// Rows of type T at this level, whatever their period, e.g. the name lists.
        /// </summary>
        public List<T> GetAll<T>(EntityType level)
        {
            return ReadRecords<T>(level).Select(r => r.Value).ToList();
        }

        private static bool HasMapper(Type type)
        {
            return type == typeof(Oee) || type == typeof(ChangeOverTime) || type == typeof(RealProductionTime)
                || type == typeof(Amount) || type == typeof(DowntimeTypeStat);
        }

        private static IEnumerable<T> Merge<T>(int id, List<T> rows, string systemAmountUnit)
        {
            object merged;
            if (typeof(T) == typeof(Oee))
            {
                var oee = OeeMapper.Aggregate(rows.Cast<Oee>().ToList());
                oee.ProdPlace_Id = id;
                merged = oee;
            }
            else if (typeof(T) == typeof(ChangeOverTime))
            {
                merged = ChangeOverTimeMapper.Aggregate(rows.Cast<ChangeOverTime>().ToList(), id);
            }
            else if (typeof(T) == typeof(RealProductionTime))
            {
                merged = RealProductionTimeMapper.Aggregate(rows.Cast<RealProductionTime>().ToList(), id);
            }
            else if (typeof(T) == typeof(Amount))
            {
                merged = AmountMapper.Aggregate(rows.Cast<Amount>().ToList(), id, systemAmountUnit);
            }
            else
            {
                return rows.Cast<DowntimeTypeStat>()
                    .GroupBy(d => d.DTTypeId)
                    .Select(grp => DowntimeTypeStatMapper.Aggregate(grp))
                    .Select(d => { d.ProdPlace_Id = id; return d; })
                    .Cast<T>();
            }
            return new[] { (T)merged };
        }

        private List<Record<T>> ReadRecords<T>(EntityType level)
        {
            return Store().Children<JObject>()
                .Where(r => (string)r["type"] == typeof(T).Name)
                .Where(r => (EntityType)Enum.Parse(typeof(EntityType), (string)r["level"], true) == level)
                .Where(r => r["value"] != null && r["value"].Type != JTokenType.Null)
                .Select(r => new Record<T>
                {
                    Id = (int)r["id"],
                    From = r["from"]?.ToObject<DateTime?>(),
                    To = r["to"]?.ToObject<DateTime?>(),
                    Value = r["value"].ToObject<T>()
                })
                .ToList();
        }

        private JArray Store()
        {
            if (store == null)
            {
                var path = StoreFilePath();
                if (string.IsNullOrEmpty(path) || !File.Exists(path))
                {
                    return store = new JArray();
                }

                var reader = new JsonTextReader(new StringReader(File.ReadAllText(path))) { DateParseHandling = DateParseHandling.None };
                var root = JToken.ReadFrom(reader);
                store = (root is JObject ? (JArray)root["records"] : (JArray)root) ?? new JArray();
            }
            return store;
        }

        private string StoreFilePath()
        {
            if (storePath != null && storePath.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
            {
                return new Uri(storePath).LocalPath;
            }
            return storePath;
        }

        private class Record<T>
        {
            public int Id;
            public DateTime? From;
            public DateTime? To;
            public T Value;
        }
    }
}
