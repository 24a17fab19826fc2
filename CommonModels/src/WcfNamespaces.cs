/*
 * Holds the sf-service contract namespace used by CompanyInfoDto and ExecutionResultDto.
 */
namespace CommonModels
{
    public static class WcfNamespaces
    {
        public const string SfNamespace = "sf-service";
    }
}
