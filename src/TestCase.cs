
namespace ntTest
{
	//base test case - one runnable case whose work is done in doRun

	public abstract class TestCase : ITest {
		public abstract void doRun (ITestResult result);

		public void run (ITestResult result) {
			doRun(result);
		}

		public int countTestCases() {
			return 1;
		}
	}
}
