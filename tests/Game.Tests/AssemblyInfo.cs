using Xunit;

// The game is single-threaded: its singletons, the Lua states and the native stand-in are shared state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
