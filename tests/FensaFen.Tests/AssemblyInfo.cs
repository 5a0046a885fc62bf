// The tests share one process, the server stand-in's static store and the signed-in session: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
