namespace BRATAFEN.BL.Common.Classes
{
    public interface IIdentityServerConfig
    {
        string IdentityServerUrl { get; }
        string ClientId { get; }
        string GrantType { get; }
        string ClientSecret { get; }
        string Scope { get; }
    }
}
