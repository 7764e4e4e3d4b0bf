using Xunit;

// The Android stand-in is one phone: its application, permissions and receivers are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
