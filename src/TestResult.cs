using System.Collections.Generic;

namespace ntTest
{
	//base test results object - keeps track of the results from running the tests
	//so that the report methods can look at the errors and see if the test passed or
	//failed
	//also, tests are sent messages to nofify the result of the test (i.e. addSuccess)

	//forwards the calls to all the listeners, so it can be dynamically added to, or just
	//add itself to the list...

	public class TestResult : ITestResult {
		protected InTrackTestResult res = null;

		protected List<TestListener> listeners = new List<TestListener>();

		protected int numTests;
		protected int _numFailures;

		/// <summary>
		/// Listeners are called in the order added, and the same listener added twice is notified
		/// twice.
		/// </summary>
		public virtual void addListener(TestListener aListener) {
			listeners.Add (aListener);
		}

		public virtual void addSuccess(TestResultInfo testInfo) {
			foreach (TestListener aListener in listeners) {
				aListener.addSuccess(testInfo);
			}
		}

		public virtual void addFailure(TestResultInfo testInfo)	{
			// The failure is counted before listeners run, so a listener that throws still leaves
			// the count raised.
			_numFailures++;

			foreach (TestListener aListener in listeners) {
				aListener.addFailure(testInfo);
			}

		}

		public virtual void testStarted(TestResultInfo testInfo)	{
			foreach (TestListener aListener in listeners) {
				aListener.testStarted(testInfo);
			}

			// Counted after the listeners are notified, so a listener reading testsCount during
			// testStarted sees the value without this test.
			numTests++;
		}

		public int testsCount() {
			return numTests;
		}

		public int numFailures() {
			return _numFailures;
		}

		/// <summary>
		/// The stored result replaces any earlier one and is reported as failure unless Success()
		/// is true; the message comes from its ToString().
		/// </summary>
		public void setResult(ITest theTest, InTrackTestResult _res) {
			res = _res;

			// A null result throws here, after res has already been overwritten.
			if (!res.Success()) {
				addFailure(new TestResultInfo(theTest,null,res.ToString()));
			}
			else {
				addSuccess(new TestResultInfo(theTest,null,res.ToString()));
			}
		}

		/// <summary>
		/// Only clears the stored result; counts and listeners keep their state.
		/// </summary>
		public void ResetResult() {
			res = null;
		}

		public InTrackTestResult GetResult() {
			return res;
		}

		public virtual void CheckIfWantToBreakIntoDebugger (TestResultInfo testInfo) {
			foreach (TestListener listener in listeners) {
				listener.CheckIfWantToBreakIntoDebugger (testInfo);
			}
		}

	}
}
