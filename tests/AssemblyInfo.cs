using Xunit;

// The engine stand-in, the DI container and the game's registries are static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
