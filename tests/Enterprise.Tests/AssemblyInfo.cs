using Xunit;

// The plugin catalog and the issue service stand-in are one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
