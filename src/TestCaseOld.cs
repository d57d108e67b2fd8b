namespace ntTest
{
	public abstract class TestCaseOld : TestCase
	{
		//*****************************************************************************
		// function: doRunInternal
		//
		// acts as main entry for test case

		public abstract void doRunInternal (ITestResult result);

		//implementation for exception-handling tests
		public override void doRun (ITestResult result) {
			// Announces the start before running the body, so listeners and the test count see
			// this case even if doRunInternal throws.
			result.testStarted(new TestResultInfo(this,null));
			doRunInternal(result);
		}
	}
}
