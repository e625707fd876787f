// Stand-in for the Unity engine, written for this project: Transform (local pose under a parent, world pose derived).
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        // Every change of a local pose or a parent bumps moves; world values are kept until it moves on.
        internal static int moves;
        Vector3 lp, ls = Vector3.one, wp, wls;
        Quaternion lr = Quaternion.identity, wr;
        int worldAt = -1;
        public Vector3 localPosition { get => lp; set { lp = value; moves++; } }
        public Quaternion localRotation { get => lr; set { lr = value; moves++; } }
        public Vector3 localScale { get => ls; set { ls = value; moves++; } }
        void World()
        {
            if (worldAt == moves) return;
            wp = _parent == null ? lp : _parent.TransformPoint(lp);
            wr = _parent == null ? lr : _parent.rotation * lr;
            wls = _parent == null ? ls : Vector3.Scale(_parent.lossyScale, ls);
            worldAt = moves;
        }
        internal Transform _parent;
        internal List<Transform> children = new List<Transform>();

        public Transform parent
        {
            get => _parent;
            set
            {
                Vector3 p = position, s = lossyScale; Quaternion r = rotation;
                _parent?.children.Remove(this);
                _parent = value;
                moves++;
                Engine.version++;
                value?.children.Add(this);
                position = p; rotation = r;
                var ps = value == null ? Vector3.one : value.lossyScale;
                localScale = new Vector3(s.x / ps.x, s.y / ps.y, s.z / ps.z);
            }
        }
        public Transform root => _parent == null ? this : _parent.root;
        /// <summary>
        /// Enumerates a snapshot of the children taken when enumeration starts, so reparenting
        /// inside a foreach does not change it; Unity's enumerator reads the live child list by
        /// index.
        /// </summary>
        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
        internal IEnumerable<Transform> All() => new[] { this }.Concat(children.ToList().SelectMany(c => c.All()));
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (var n in path.Split('/')) { t = t.children.FirstOrDefault(c => c.name == n && !c.destroyed); if (t == null) return null; }
            return t;
        }

        public Vector3 TransformPoint(Vector3 p)
        {
            var v = localPosition + localRotation * Vector3.Scale(localScale, p);
            return _parent == null ? v : _parent.TransformPoint(v);
        }
        public Vector3 InverseTransformPoint(Vector3 w)
        {
            var l = (_parent == null ? w : _parent.InverseTransformPoint(w)) - localPosition;
            l = Quaternion.Inverse(localRotation) * l;
            return new Vector3(l.x / localScale.x, l.y / localScale.y, l.z / localScale.z);
        }

        public Vector3 position
        {
            get { World(); return wp; }
            set => localPosition = _parent == null ? value : _parent.InverseTransformPoint(value);
        }
        public Quaternion rotation
        {
            get { World(); return wr; }
            set => localRotation = _parent == null ? value : Quaternion.Inverse(_parent.rotation) * value;
        }
        public Vector3 lossyScale { get { World(); return wls; } }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 up => rotation * Vector3.up;
        public Vector3 right => rotation * Vector3.right;

        public void Rotate(Vector3 axis, float angle) => localRotation = localRotation * Quaternion.AngleAxis(angle, axis);
        public void Rotate(Vector3 euler) => localRotation = localRotation * Quaternion.Euler(euler);
    }
}
