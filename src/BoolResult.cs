namespace ntTest
{
	//Results can have any methods/members that the test writer wants - this is a class
	//that has a couple of helper functions such as a bool function for simple test results.
	//if you are doing it this way, it should probably be the last methods called in the test
	//case (or at least check the state to see if its all ok).

	//the result object has to implement the InTrackTestResult interface

	public class BoolResult : InTrackTestResult	{
		protected bool success;
		/// <summary>
		/// Starts empty so ToString never returns null when no message is given.
		/// </summary>
		protected string message = "";
		
		public BoolResult(bool _success)    {
			success = _success;
		}
		
		/// <summary>
		/// A null message is stored as is, replacing the empty default.
		/// </summary>
		public BoolResult(bool _success, string _message)     {
			success = _success;
			message = _message;
		}
		
		// returns a string that will be used to
		// find out what an instance of a test does ...
		public override string ToString() {
			// The message doubles as the text reported to listeners through setResult.
			return message;
		}
		
		public bool Success() {
			return success;
		}
	}
}
