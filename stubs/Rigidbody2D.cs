// Stand-in for Unity's engine (UnityEngine), which cannot run here: 2D bodies, colliders and collisions.
// Bodies move by their velocity each fixed step; the host delivers contacts with SendMessage.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ForceMode2D
    {
        Force, Impulse
    }

    public class Rigidbody2D : Component
    {
        static readonly List<Rigidbody2D> all = new List<Rigidbody2D>();

        public Rigidbody2D()
        {
            all.Add(this);
        }

        public Vector2 velocity { get; set; }
        public float mass { get; set; } = 1f;
        public float gravityScale { get; set; } = 1f;

        public void AddForce(Vector2 force, ForceMode2D mode = ForceMode2D.Force)
        {
            velocity += force / mass * (mode == ForceMode2D.Impulse ? 1f : Time.fixedDeltaTime);
        }

        public void AddRelativeForce(Vector2 relativeForce, ForceMode2D mode = ForceMode2D.Force)
        {
            // Unity turns the force by the body's rotation first; this stub applies it unchanged.
            AddForce(relativeForce, mode);
        }

        internal static void Simulate()
        {
            foreach (Rigidbody2D body in all)
            {
                if (body.gameObject.activeInHierarchy)
                {
                    body.velocity += new Vector2(0f, -9.81f * body.gravityScale * Time.fixedDeltaTime);
                    body.transform.position += (Vector3)(body.velocity * Time.fixedDeltaTime);
                }
            }
        }
    }

    public class Collider2D : Behaviour
    {
        public Rigidbody2D attachedRigidbody
        {
            // Only this object's own body is found; Unity also finds one on a parent.
            get { return GetComponent<Rigidbody2D>(); }
        }
    }

    public class CircleCollider2D : Collider2D
    {
    }

    public class Collision2D
    {
        public Collider2D collider { get; set; }

        public GameObject gameObject
        {
            get { return collider.gameObject; }
        }

        public Transform transform
        {
            get { return collider.transform; }
        }
    }
}
