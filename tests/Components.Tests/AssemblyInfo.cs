using Xunit;

// The components keep their service provider in static Startup properties, so the tests run one
// after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
