// Mono's GDI+ (libgdiplus) crashes when forms are made on two threads at once: the test classes run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
