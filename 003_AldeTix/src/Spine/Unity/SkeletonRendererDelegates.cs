/*
 * A delegate and buffer struct that hand mesh vertex, UV and color arrays, a vertex count and the
 * generator to mesh generation hooks.
 */
using UnityEngine;

namespace Spine.Unity {
	using Debug = UnityEngine.Debug;

	public delegate void MeshGeneratorDelegate (MeshGeneratorBuffers buffers);

	public struct MeshGeneratorBuffers {
		public int vertexCount;
		public Vector3[] vertexBuffer;
		public Vector2[] uvBuffer;
		public Color32[] colorBuffer;
		public MeshGenerator meshGenerator;
	}
}
