namespace ntTest {
	//Base Test Result object. Test results have to support the recording of successes,
	//failures, and when a test is about to execute.
	//

	public interface ITestResult {
		//reports the result of a test case/suite to all the listeners
		void setResult(ITest theTest, InTrackTestResult res);
		
		//the 2 types of test results
		void addFailure(TestResultInfo t);
		void addSuccess(TestResultInfo t);

		//notifies the running of a test
		void testStarted(TestResultInfo t);

		/// <summary>
		/// Counts tests that were announced as started, not finished.
		/// </summary>
		int testsCount();
		/// <summary>
		/// Counts reported failures only, so successes are testsCount minus numFailures once every
		/// test has reported.
		/// </summary>
		int numFailures();

		void CheckIfWantToBreakIntoDebugger (TestResultInfo t);
	}
}
