/*
 * Runs two small test cases against one shared TestResult and prints the totals. The PrintListener
 * is added before any run, so it prints each case's start and the outcome that its doRunInternal
 * reports through setResult.
 */
using System;
using ntTest;

namespace example
{
	//prints each event that a test result hands on
	class PrintListener : TestListener {
		public void testStarted(TestResultInfo t) { Console.WriteLine("started: " + t.test.GetType().Name); }
		public void addSuccess(TestResultInfo t) { Console.WriteLine("success: " + t.message); }
		public void addFailure(TestResultInfo t) { Console.WriteLine("failure: " + t.message); }
		public void CheckIfWantToBreakIntoDebugger(TestResultInfo t) { }
	}

	class AdditionTest : TestCaseOld {
		public override void doRunInternal(ITestResult result) {
			result.setResult(this, new BoolResult(1 + 1 == 2, "1 + 1 is 2"));
		}
	}

	class UpperCaseTest : TestCaseOld {
		public override void doRunInternal(ITestResult result) {
			string upper = "abc".ToUpper();
			// ToUpper gives "ABC", so the comparison is false and this case reports a failure with
			// the message "expected abc, got ABC".
			result.setResult(this, new BoolResult(upper == "abc", "expected abc, got " + upper));
		}
	}

	class Program {
		static void Main() {
			TestResult result = new TestResult();
			result.addListener(new PrintListener());
			ITest[] tests = { new AdditionTest(), new UpperCaseTest() };
			foreach (ITest test in tests) {
				test.run(result);
			}
			// With these two cases this prints "tests: 2, failures: 1".
			Console.WriteLine("tests: " + result.testsCount() + ", failures: " + result.numFailures());
		}
	}
}
