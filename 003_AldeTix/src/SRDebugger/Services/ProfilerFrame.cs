/*
 * Per-frame timings as doubles: frame, update, render and other.
 */
namespace SRDebugger.Services {
    public struct ProfilerFrame {
        public double FrameTime;
        public double OtherTime;
        public double RenderTime;
        public double UpdateTime;
    }
}
