// Stand-in for Unity's engine (UnityEngine): bodies, box colliders, raycasts and the camera. No
// contacts are detected here: the host hands them in. It is not Unity's code; see README.md.
namespace UnityEngine
{
    /// <summary>Mass 1, no gravity; a body that is not kinematic moves by its velocity each physics step.</summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public Vector3 angularVelocity;
        public bool isKinematic;

        public Vector3 position { get => transform.position; set => transform.position = value; }

        public void AddForce(Vector3 force)
        {
            if (!isKinematic) velocity += force * Engine.Step;
        }

        public void AddForce(float x, float y, float z) => AddForce(new Vector3(x, y, z));

        public void AddTorque(Vector3 torque)
        {
            if (!isKinematic) angularVelocity += torque * Engine.Step;
        }
    }

    /// <summary>A box at the object's position whose size is its scale.</summary>
    public class Collider : Component
    {
        public bool enabled = true;
    }

    public struct ContactPoint
    {
        public Vector3 point;
        public Collider thisCollider;
        public Collider otherCollider;

        public ContactPoint(Vector3 point, Collider thisCollider, Collider otherCollider)
        {
            this.point = point;
            this.thisCollider = thisCollider;
            this.otherCollider = otherCollider;
        }
    }

    /// <summary>What OnCollisionEnter receives: the other object and the contact points.</summary>
    public class Collision
    {
        public GameObject gameObject { get; }
        public ContactPoint[] contacts { get; }

        public Collision(GameObject other, params ContactPoint[] contacts)
        {
            gameObject = other;
            this.contacts = contacts;
        }
    }

    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction.normalized;
        }
    }

    public struct RaycastHit
    {
        public Collider collider;
        public Vector3 point;
    }

    public static class Physics
    {
        internal static void Step(float dt)
        {
            foreach (Rigidbody rb in Engine.Live<Rigidbody>())
                if (!rb.isKinematic) rb.transform.position += rb.velocity * dt;
        }

        /// <summary>Hits the nearest enabled collider whose box the ray crosses (slab test).</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = default;
            float best = float.MaxValue;
            foreach (Collider c in Engine.Live<Collider>())
            {
                if (!c.enabled) continue;
                Vector3 centre = c.transform.position, size = c.transform.localScale;
                float near = 0f, far = float.MaxValue;
                if (!Slab(ray.origin.x, ray.direction.x, centre.x, size.x, ref near, ref far)
                    || !Slab(ray.origin.y, ray.direction.y, centre.y, size.y, ref near, ref far)
                    || !Slab(ray.origin.z, ray.direction.z, centre.z, size.z, ref near, ref far)
                    || near >= best)
                    continue;
                best = near;
                hitInfo = new RaycastHit { collider = c, point = ray.origin + ray.direction * near };
            }
            return hitInfo.collider != null;
        }

        static bool Slab(float origin, float dir, float centre, float size, ref float near, ref float far)
        {
            float min = centre - System.Math.Abs(size) / 2, max = centre + System.Math.Abs(size) / 2;
            if (System.Math.Abs(dir) < 1e-7f) return origin >= min && origin <= max;
            float t1 = (min - origin) / dir, t2 = (max - origin) / dir;
            near = System.Math.Max(near, System.Math.Min(t1, t2));
            far = System.Math.Min(far, System.Math.Max(t1, t2));
            return near <= far;
        }
    }

    public class Camera : Behaviour
    {
        /// <summary>The first active, enabled camera tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in Engine.Live<Camera>())
                    if (c.enabled && c.CompareTag("MainCamera")) return c;
                return null;
            }
        }

        /// <summary>The screen is the world's x/y plane seen from the camera: the ray starts at the
        /// camera moved by the screen point and points along +z.</summary>
        public Ray ScreenPointToRay(Vector3 pos) => new Ray(transform.position + new Vector3(pos.x, pos.y, 0), Vector3.forward);
    }
}
