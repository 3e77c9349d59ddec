// The tests create Windows Forms and draw through Mono's libgdiplus/pango, which are not thread-safe: test
// classes run one after another (in parallel they crash the runtime with SIGSEGV in libpangoft2).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
