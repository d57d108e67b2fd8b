namespace ntTest {
	//Interface to test case - views test case as the runnable component

	public interface ITest {
		/// <summary>
		/// Number of test cases this runnable component counts when it runs.
		/// </summary>
		int countTestCases();

		/// <summary>
		/// Runs the test and reports every event to the given result.
		/// </summary>
		void run(ITestResult result);
	}
}
