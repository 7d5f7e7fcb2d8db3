/*
 * Declares three internal enums for solve progress, capture status and processing steps.
 */
namespace SudokuInternals{
    internal enum SolveState
    {
        None, Partial, Complete
    };
    internal enum CaptureState
    {
        Stopped, Running, Paused
    };
    internal enum ProcessingStep
    {
        /// <summary>
        /// Values take declaration order, so Capture is 0 and Solve is 5.
        /// </summary>
        Capture, Threshold, DetectGrid, ExtractCells, Recognize, Solve
    };
  
}
