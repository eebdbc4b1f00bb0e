using Xunit;

// Tests share DevManager's singleton, the UDP ports and the device stand-in: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
