// The program keeps its settings in statics (Config, frm_Main): the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
