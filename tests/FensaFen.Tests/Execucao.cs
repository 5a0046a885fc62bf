using Xunit;

// The screens share one session, one store and Mono's one Windows Forms driver: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
