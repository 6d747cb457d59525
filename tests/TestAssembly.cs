using Xunit;

// WinForms under Mono keeps one UI thread per test class that needs one; classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
