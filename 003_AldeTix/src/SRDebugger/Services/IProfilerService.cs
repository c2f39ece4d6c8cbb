/*
 * Latest and average frame times, plus a circular buffer of frame samples.
 */
namespace SRDebugger.Services {
    public interface IProfilerService {
        float AverageFrameTime { get; }

        float LastFrameTime { get; }

        CircularBuffer<ProfilerFrame> FrameBuffer { get; }
    }
}
