/*
 * Turns physics off for this object by making its Rigidbody kinematic.
 */
using UnityEngine;

namespace TrashSpawner
{
    public class TrashController : MonoBehaviour
    {
        public void EnterBubble()
        {
            GetComponent<Rigidbody>().isKinematic = true;
        }
    }
}
