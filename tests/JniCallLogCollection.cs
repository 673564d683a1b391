using Xunit;

// Tests that read the global JNI call log join this collection; it runs on its own, after the
// parallel ones, so no other test writes to the log meanwhile.
[CollectionDefinition("JniCallLog", DisableParallelization = true)]
public class JniCallLogCollection
{
}
