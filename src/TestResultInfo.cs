
namespace ntTest
{
	//the info handed to every listener: the test, the exception it threw (null if none)
	//and the message of its result

	public class TestResultInfo {
		public readonly ITest test;
		public readonly System.Exception exception;
		public readonly string message;

		public TestResultInfo(ITest _test, System.Exception _exception, string _message = null) {
			test = _test;
			exception = _exception;
			message = _message;
		}
	}
}
