/*
 * Holds the settings for requesting a token from an identity server: its URL, the client id and
 * secret, the grant type and the scope. The DataContract attributes let all five be serialized.
 */
using System.Runtime.Serialization;

namespace BRATAFEN.BL.Common.Classes
{
    [DataContract]
    public class IdentityServerConfig : IIdentityServerConfig
    {
        [DataMember]
        public string IdentityServerUrl { get; set; }
        [DataMember]
        public string ClientId { get; set; }
        [DataMember]
        public string GrantType { get; set; }
        [DataMember]
        public string ClientSecret { get; set; }
        [DataMember]
        public string Scope { get; set; }

        /// <summary>
        /// Because this constructor is private, other code cannot create an instance without
        /// passing the five values.
        /// </summary>
        private IdentityServerConfig()
        {
            
        }

        public IdentityServerConfig(string identityServerUrl, string grantType, string clientId, string clientSecret, string scope)
        {
            IdentityServerUrl = identityServerUrl;
            GrantType = grantType;
            ClientId = clientId;
            ClientSecret = clientSecret;
            Scope = scope;
        }
    }
}
