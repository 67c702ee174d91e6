/*
 * Grants every Bubble in the scene the up unlock, then removes its own GameObject.
 */
using UnityEngine;

public class PowerUp : MonoBehaviour
{
    public void TriggerPowerUp()
    {
        foreach (Bubble bubble in FindObjectsOfType<Bubble>())
        {
            bubble.isUpUnlocked = true;
        }
        Destroy(gameObject);
    }
}
