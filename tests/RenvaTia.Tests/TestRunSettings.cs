using Xunit;

// The test classes run one after another: under Mono, libgdiplus' font matching (fontconfig) asserts when forms are
// made on several threads at once, and the data tests share one PostgreSQL database whose schema the first one makes.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
