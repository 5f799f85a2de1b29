// Stand-in for Unity's engine: Object.Instantiate, copying a GameObject hierarchy with its scripts' fields
// (references inside the copied hierarchy point at the copies, as in Unity; [NonSerialized] fields of the toolkits keep their defaults, as in Unity).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.StandIn
{
    internal static class Cloner
    {
        internal static Transform TransformOf(Object o)
        {
            GameObject go = o as GameObject;
            if (go != null)
                return go.m_Transform;
            Component c = o as Component;
            return c == null ? null : c.transform;
        }

        internal static Object Clone(Object original, Transform parent)
        {
            if (Object.IsNull(original))
                throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject;
            Component srcComp = original as Component;
            if (srcGo == null && srcComp == null)
            {
                // Any other Object, a ScriptableObject for one, is copied member by member here,
                // so its lists, arrays and nested classes stay shared with the original; Unity
                // gives such a copy its own serialized data.
                Object copy = (Object)CloneShallow(original);
                copy.m_InstanceId = new Object().m_InstanceId;
                copy.name = original.name + "(Clone)";
                return copy;
            }
            if (srcGo == null)
                srcGo = srcComp.m_GameObject;

            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject root = CopyTree(srcGo, map);
            foreach (KeyValuePair<Object, Object> kv in new List<KeyValuePair<Object, Object>>(map))
            {
                Component from = kv.Key as Component;
                if (from != null && !(from is Transform))
                    CopyFields(from, (Component)kv.Value, map);
            }
            root.name = srcGo.name + "(Clone)";
            if (parent != null)
            {
                root.m_Transform.m_Parent = parent;
                parent.m_Children.Add(root.m_Transform);
            }
            EngineLoop.RegisterTree(root);
            EngineLoop.AwakeTree(root);
            return srcComp == null ? root : map[srcComp];
        }

        static object CloneShallow(object o)
        {
            MethodInfo mc = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
            return mc.Invoke(o, null);
        }

        static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(src.name);
            go.layer = src.layer;
            go.tag = src.tag;
            go.m_ActiveSelf = src.m_ActiveSelf;
            go.m_Placeholder = src.m_Placeholder;
            go.isStatic = src.isStatic;
            map[src] = go;
            Transform st = src.m_Transform, t = go.m_Transform;
            map[st] = t;
            t.m_LocalPosition = st.m_LocalPosition;
            t.m_LocalRotation = st.m_LocalRotation;
            t.m_LocalScale = st.m_LocalScale;
            foreach (Component c in src.m_Components)
            {
                if (c is Transform || c.m_Destroyed)
                    continue;
                Component nc = EngineLoop.CreateComponent(go, c.GetType());
                Behaviour sb = c as Behaviour;
                if (sb != null)
                    ((Behaviour)nc).m_Enabled = sb.m_Enabled;
                map[c] = nc;
            }
            foreach (Transform child in st.m_Children)
            {
                if (child.m_Destroyed)
                    continue;
                GameObject cc = CopyTree(child.gameObject, map);
                cc.m_Transform.m_Parent = t;
                t.m_Children.Add(cc.m_Transform);
            }
            return go;
        }

        static readonly HashSet<Type> s_EngineBases = new HashSet<Type>
        {
            typeof(Object), typeof(Component), typeof(Behaviour), typeof(MonoBehaviour), typeof(Transform), typeof(object)
        };

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != null && !s_EngineBases.Contains(t); t = t.BaseType)
            {
                bool game = t.Assembly.GetName().Name == "Assembly-CSharp";
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // For a type outside Assembly-CSharp, every instance field that is not
                    // [NonSerialized] and not a delegate is copied, private and readonly ones too;
                    // Unity copies only the fields it serializes (public or [SerializeField]),
                    // whatever the assembly.
                    if (game ? !EngineLoop.IsSerialized(f) : (f.IsStatic || f.IsNotSerialized || typeof(Delegate).IsAssignableFrom(f.FieldType)))
                        continue;
                    f.SetValue(to, CopyValue(f.GetValue(from), map));
                }
            }
        }

        static object CopyValue(object v, Dictionary<Object, Object> map, int depth = 0)
        {
            if (v == null || depth > 7)
                return v;
            Object o = v as Object;
            if (o != null)
            {
                Object mapped;
                return map.TryGetValue(o, out mapped) ? mapped : o;
            }
            Array a = v as Array;
            if (a != null)
            {
                Array na = (Array)a.Clone();
                if (!a.GetType().GetElementType().IsValueType)
                    for (int i = 0; i < na.Length; i++)
                        na.SetValue(CopyValue(a.GetValue(i), map, depth + 1), i);
                return na;
            }
            Type vt = v.GetType();
            if (vt.IsGenericType && vt.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList src = (IList)v;
                IList nl = (IList)Activator.CreateInstance(vt);
                foreach (object e in src)
                    nl.Add(CopyValue(e, map, depth + 1));
                return nl;
            }
            if (vt.IsClass && vt.IsSerializable && vt.Assembly.GetName().Name == "Assembly-CSharp" && !typeof(Delegate).IsAssignableFrom(vt))
            {
                // a [Serializable] class of the game's: Unity serializes it, so the copy gets its own
                object copy = CloneShallow(v);
                for (Type t = vt; t != null && t != typeof(object); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (EngineLoop.IsSerialized(f) && !f.FieldType.IsValueType && f.FieldType != typeof(string))
                            f.SetValue(copy, CopyValue(f.GetValue(v), map, depth + 1));
                return copy;
            }
            // Any other reference, a Dictionary for one, ends up shared between the copy and the
            // original; Unity does not serialize a Dictionary, so in Unity the copy keeps the one
            // its own field initializer made.
            return v;
        }
    }
}
