using Xunit;

// The app's singletons (DorvoRioApi's URL, DorvoRioApp, the Android stand-in) are shared by all
// tests, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
