namespace ntTest {
	//Base interface for all test listeners - Views test case listeners as children of test result

	public interface TestListener {
		//notify when a test is about to start
		void testStarted(TestResultInfo t);
		
		//and the 2 types of test results
		void addSuccess(TestResultInfo  t);
		/// <summary>
		/// Receives failure events in the order the result reports them.
		/// </summary>
		void addFailure(TestResultInfo  t);

		/// <summary>
		/// Called with a test's info so each listener can decide whether to stop in the debugger.
		/// </summary>
		void CheckIfWantToBreakIntoDebugger (TestResultInfo t);
	}
}
