/*
 * Find-or-create helpers for Unity scene objects and components that return an instance instead of
 * null.
 */
using UnityEngine;

namespace Framework
{
    public static class UnityUtil
    {
        public static GameObject FindCreateIfMissed(string name)
        {
            // GameObject.Find only sees active objects, so an inactive one with this name gets a
            // duplicate.
            GameObject go = GameObject.Find(name);
            if (go == null)
            {
                go = new GameObject(name);
            }
            return go;
        }

        public static T GetComponentAddIfMissed<T>(GameObject go) where T : Component
        {
            T component = go.GetComponent<T>();
            if (component == null)
            {
                component = go.AddComponent<T>();
            }
            return component;
        }
    }
}
