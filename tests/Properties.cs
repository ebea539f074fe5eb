using Xunit;

// The tests drive one host stand-in whose state is process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
