/*
 * String constants that name the Android and iPhone client apps.
 */
namespace CommonModels.Enums
{
    public static class AppType
    {
        public const string Android = "app.android";
        public const string Iphone = "app.iphone";
    }
}
