// Stand-in for the Unity engine: only the members that src/ uses.
namespace UnityEngine {
	public class MonoBehaviour {}
	public struct Vector3 { public float x, y, z; }
	public class Transform { public Vector3 position; public Transform transform { get { return this; } } }
	public class GameObject { public string tag; public Transform transform = new Transform(); public Rigidbody rigidbody; }
	public class Rigidbody { public float drag; public RigidbodyConstraints constraints; }
	public enum RigidbodyConstraints { None, FreezeAll }
	public class Collision { public GameObject gameObject; }
}
