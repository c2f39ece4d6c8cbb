/*
 * SharedLibrary-context components for calls through the Facebook.Unity SDK: fieldless flags for a
 * request, passed status validation, passed result validation, failure, destruction and a test
 * marker, plus holders for an SDK IResult and for a query string with its HttpMethod.
 */
using Entitas;
using Facebook.Unity;

namespace Selrolor.Entitas.Facebook
{
    [SharedLibrary]
    public sealed class FBRequestComponent : IComponent
    {
    }

    [SharedLibrary]
    public sealed class FBStatusValidationPassedComponent : IComponent
    {
    }

    [SharedLibrary]
    public sealed class FBRequestsResultComponent : IComponent
    {
        public IResult Result;
    }

    [SharedLibrary]
    public sealed class FBRequestResultValidationPassedComponent : IComponent
    {
    }

    [SharedLibrary]
    public sealed class FBRequestFailed : IComponent
    {
    }

    [SharedLibrary]
    public sealed class FBApiCallComponent : IComponent
    {
        public string Query;
        public HttpMethod HttpMethod;
    }

    [SharedLibrary]
    public sealed class FBDestroyedComponent : IComponent
    {
    }

	[SharedLibrary]
	public sealed class TestComponent : IComponent
	{
	}
}
