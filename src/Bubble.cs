/*
 * Captures the first trash object it touches, parents it at its own center and sometimes spawns a
 * power-up there; before any capture, touching a power-up triggers it. While isUpUnlocked is set,
 * each physics step pushes it upward with a curve-sampled force, and leaving every camera's view
 * destroys it and any captured trash.
 */
using System;
using TrashSpawner;
using UnityEngine;


[RequireComponent(typeof(Rigidbody))]
public class Bubble : MonoBehaviour
{
    public bool isUpUnlocked = false;
    [SerializeField]
    private AnimationCurve upVectorMultiplierCurve;

    [SerializeField]
    private Rigidbody rigidBody;

    [SerializeField]
    private TrashController trashController;
    [SerializeField]
    private GameObject powerUpPrefab;
    [SerializeField,Range(0,100)]
    private float chanceForSpawnPowerUp;
    void Start()
    {
        rigidBody = GetComponent<Rigidbody>();   
    }

    private void OnTriggerEnter(Collider other)
    {
        // A bubble holds at most one trash, so after a capture every trigger, power-ups included,
        // is ignored.
        if (trashController != null)
        {
            return;
        }
        TrashController trash = other.GetComponent<TrashController>();

        if (trash != null)
        {
            HandleTrash(trash);           
            return;
        }
        if (other.gameObject.GetComponent<PowerUp>())
        {
            HandlePowerUP(other);
        
        }
      
             
    }

    private void HandlePowerUP(Collider other)
    {
        other.gameObject.GetComponent<PowerUp>().TriggerPowerUp();
    }

    private void HandleTrash(TrashController trash)
    {
        trashController = trash;
        trash.EnterBubble();
        trash.transform.SetParent(gameObject.transform);
        trash.transform.localPosition = Vector3.zero;
        // The chance is a percentage: with 25, a roll in [0,100) below 25 spawns one, about one
        // time in four.
        if (UnityEngine.Random.Range(0f,100f)<chanceForSpawnPowerUp)
        {
            Instantiate(powerUpPrefab, trash.transform.position, trash.transform.rotation);
        }
    }


    private void FixedUpdate()
    {
        if (isUpUnlocked)
        {
            // Time.time counts seconds since the game started, so the force follows global time,
            // not time since unlocking.
            rigidBody.AddForce(Vector3.up *upVectorMultiplierCurve.Evaluate(Time.time));
        }
    
    }
    private void OnBecameInvisible()
    {
        if (trashController != null)
        {
            Destroy(trashController.gameObject);
        }
        Destroy(gameObject);
    }
}
