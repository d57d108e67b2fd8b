namespace ntTest
{
    /// <summary>
    /// The interface for anything indicating the success of something.
    /// </summary>
    public interface InTrackTestResult
    {
        /// <summary>
        /// True means passed; anything else is reported as a failure.
        /// </summary>
        bool Success ();
    }
}
