// Tests share the app's static state (Forms, preferences, the stand-in device), so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
