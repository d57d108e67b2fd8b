/*
 * Checks how TestResult counts runs and failures and passes events to listeners. A Recorder logs
 * each event, and a Case runs whatever body a fact gives it. xUnit builds a new instance for each
 * fact, so every fact starts with a fresh TestResult that already has rec added. The facts show
 * that run reports and counts a test before its body runs, that setResult reports an outcome and
 * stores it, and that every listener receives every event in call order.
 */
using System;
using System.Collections.Generic;
using ntTest;
using Xunit;

public class TestResultTests {
	//records each event as "kind:message" (a start records what onStart gives), and can throw on a failure
	class Recorder : TestListener {
		public List<string> log = new List<string>();
		public bool throwOnFailure;
		/// <summary>
		/// Defaults to 0, and a fact can replace it with a probe such as result.testsCount to read
		/// a value at the moment a start is reported.
		/// </summary>
		public Func<int> onStart = () => 0;
		public void testStarted(TestResultInfo t) { log.Add("start:" + onStart()); }
		public void addSuccess(TestResultInfo t) { log.Add("success:" + t.message); }
		public void addFailure(TestResultInfo t) {
			log.Add("failure:" + t.message);
			if (throwOnFailure) throw new InvalidOperationException();
		}
		public void CheckIfWantToBreakIntoDebugger(TestResultInfo t) { log.Add("debug:" + t.message); }
	}

	class Case : TestCaseOld {
		public Action<ITestResult> body;
		public override void doRunInternal(ITestResult result) { body(result); }
	}

	TestResult result = new TestResult();
	Recorder rec = new Recorder();

	public TestResultTests() { result.addListener(rec); }

	[Fact]
	public void RunAnnouncesStartCountsThenRunsBody() {
		ITest test = new Case { body = r => rec.log.Add("body") };
		test.run(result);
		Assert.Equal(new[] { "start:0", "body" }, rec.log);
		Assert.Equal(1, result.testsCount());
		Assert.Equal(1, test.countTestCases());
	}

	[Fact]
	public void ThrowingBodyIsStillStartedAndCounted() {
		ITest test = new Case { body = r => throw new InvalidOperationException() };
		Assert.Throws<InvalidOperationException>(() => test.run(result));
		// The body threw before logging anything, yet the start was already reported and counted.
		Assert.Equal(new[] { "start:0" }, rec.log);
		Assert.Equal(1, result.testsCount());
	}

	[Fact]
	public void SetResultReportsOutcomeCountsFailuresAndKeepsResultUntilReset() {
		Case test = new Case();
		test.body = r => r.setResult(test, new BoolResult(true, "fine"));
		test.run(result);
		BoolResult failed = new BoolResult(false, "broken");
		// A true result is reported as a success and is not counted as a failure. This false
		// result is counted and also replaces the stored result. ResetResult later clears only
		// that stored result and keeps both counts.
		result.setResult(test, failed);
		Assert.Equal(new[] { "start:0", "success:fine", "failure:broken" }, rec.log);
		Assert.Equal(1, result.numFailures());
		Assert.Same(failed, result.GetResult());
		result.ResetResult();
		Assert.Null(result.GetResult());
		Assert.Equal(1, result.testsCount());
		Assert.Equal(1, result.numFailures());
	}

	[Fact]
	public void FailureIsCountedEvenWhenListenerThrows() {
		rec.throwOnFailure = true;
		// The failure is still counted even though the listener's exception passes out of
		// setResult.
		Assert.Throws<InvalidOperationException>(() => result.setResult(new Case(), new BoolResult(false)));
		Assert.Equal(1, result.numFailures());
	}

	[Fact]
	public void ListenersGetEveryEventInOrder() {
		Recorder second = new Recorder();
		result.addListener(second);
		Case test = new Case();
		result.testStarted(new TestResultInfo(test, null));
		result.addSuccess(new TestResultInfo(test, null, "a"));
		result.addFailure(new TestResultInfo(test, null, "b"));
		result.CheckIfWantToBreakIntoDebugger(new TestResultInfo(test, null, "c"));
		string[] expected = { "start:0", "success:a", "failure:b", "debug:c" };
		Assert.Equal(expected, rec.log);
		Assert.Equal(expected, second.log);
	}

	[Fact]
	public void TestsCountInsideTestStartedLeavesOutTheStartingTest() {
		// The first start sees 0 and the second sees 1, so a starting test is counted only after
		// testStarted has been reported.
		rec.onStart = result.testsCount;
		new Case { body = r => { } }.run(result);
		new Case { body = r => { } }.run(result);
		Assert.Equal(new[] { "start:0", "start:1" }, rec.log);
	}
}
