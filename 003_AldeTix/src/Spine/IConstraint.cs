/*
 * Spine constraint: updatable, with an ordering value.
 */
namespace Spine {
	public interface IConstraint : IUpdatable {
		int Order { get; }
	}
}
