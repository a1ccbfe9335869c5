// Stand-in for DOTween's DOTweenComponent: the MonoBehaviour on a persistent GameObject whose Update advances every running tween.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Core
{
    public class DOTweenComponent : MonoBehaviour
    {
        private static readonly List<Tween> _tweens = new List<Tween>();
        private static DOTweenComponent _instance;

        internal static void Add(Tween tween)
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("[DOTween]");
                DontDestroyOnLoad(go);
                _instance = go.AddComponent<DOTweenComponent>();
            }
            tween.active = true;
            _tweens.Add(tween);
        }

        internal static bool Remove(Tween tween)
        {
            if (!tween.active)
            {
                return false;
            }
            tween.active = false;
            _tweens.Remove(tween);
            return true;
        }

        private void Update()
        {
            foreach (Tween tween in _tweens.ToArray())
            {
                if (tween.active)
                {
                    // Tweens advance by plain Time.deltaTime here, unlike DOTween, which also
                    // scales by DOTween.timeScale and allows unscaled-time tweens.
                    tween.Advance(Time.deltaTime);
                }
            }
        }
    }
}
