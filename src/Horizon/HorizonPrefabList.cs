/*
 * Holds prefab lists and flags: one list and one flag per component, set through the Unity
 * Inspector, plus twenty-six numbered static lists and twenty-six static flags that every instance
 * and the rest of the assembly share. The class has no methods, so it never reads or writes any of
 * these fields itself.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Horizon
{
    public class HorizonPrefabList : MonoBehaviour
    {
        /// <summary>
        /// This field is public, so Unity serializes it and a value set in the Inspector replaces
        /// this false default when the component loads.
        /// </summary>
        public bool objectMode = false;
        /// <summary>
        /// Unity does not serialize static fields, so these never appear in the Inspector, and one
        /// copy is shared by all instances for as long as the loaded code stays alive, across scene
        /// loads. Each list starts null rather than empty, so code must create it or check for null
        /// before adding to it or iterating over it.
        /// </summary>
        static internal List<GameObject> PrefabGroup01 = null;
        static internal List<GameObject> PrefabGroup02 = null;
        /// <summary>
        /// Each flag starts false. The shared number in a flag's name and a list's name is the only
        /// tie between them, since no code here links them.
        /// </summary>
        static internal bool PrefabGroupFlag01 = false;
        static internal bool PrefabGroupFlag02 = false;
        static internal List<GameObject> PrefabGroup03 = null;
        static internal List<GameObject> PrefabGroup04 = null;
        static internal bool PrefabGroupFlag03 = false;
        static internal bool PrefabGroupFlag04 = false;
        static internal List<GameObject> PrefabGroup05 = null;
        static internal List<GameObject> PrefabGroup06 = null;
        static internal List<GameObject> PrefabGroup07 = null;
        static internal List<GameObject> PrefabGroup08 = null;
        static internal bool PrefabGroupFlag05 = false;
        static internal bool PrefabGroupFlag06 = false;
        static internal bool PrefabGroupFlag07 = false;
        static internal bool PrefabGroupFlag08 = false;
        static internal List<GameObject> PrefabGroup09 = null;
        static internal List<GameObject> PrefabGroup10 = null;
        static internal bool PrefabGroupFlag09 = false;
        static internal bool PrefabGroupFlag10 = false;
        static internal List<GameObject> PrefabGroup11 = null;
        static internal List<GameObject> PrefabGroup12 = null;
        static internal List<GameObject> PrefabGroup13 = null;
        static internal List<GameObject> PrefabGroup14 = null;
        static internal bool PrefabGroupFlag11 = false;
        static internal bool PrefabGroupFlag12 = false;
        static internal bool PrefabGroupFlag13 = false;
        static internal bool PrefabGroupFlag14 = false;
        static internal List<GameObject> PrefabGroup15 = null;
        static internal List<GameObject> PrefabGroup16 = null;
        static internal List<GameObject> PrefabGroup17 = null;
        static internal List<GameObject> PrefabGroup18 = null;
        static internal bool PrefabGroupFlag15 = false;
        static internal bool PrefabGroupFlag16 = false;
        static internal bool PrefabGroupFlag17 = false;
        static internal bool PrefabGroupFlag18 = false;
        static internal List<GameObject> PrefabGroup19 = null;
        static internal List<GameObject> PrefabGroup20 = null;
        static internal List<GameObject> PrefabGroup21 = null;
        static internal List<GameObject> PrefabGroup22 = null;
        static internal List<GameObject> PrefabGroup23 = null;
        static internal List<GameObject> PrefabGroup24 = null;
        static internal List<GameObject> PrefabGroup25 = null;
        static internal List<GameObject> PrefabGroup26 = null;
        static internal bool PrefabGroupFlag19 = false;
        static internal bool PrefabGroupFlag20 = false;
        static internal bool PrefabGroupFlag21 = false;
        static internal bool PrefabGroupFlag22 = false;
        static internal bool PrefabGroupFlag23 = false;
        static internal bool PrefabGroupFlag24 = false;
        static internal bool PrefabGroupFlag25 = false;
        static internal bool PrefabGroupFlag26 = false;

        /// <summary>
        /// Unlike the static lists, this list starts out empty rather than null. Unity serializes
        /// it separately for each component, so entries added in the Inspector fill it.
        /// </summary>
        public List<GameObject> prefabList = new List<GameObject>();

    }
}
