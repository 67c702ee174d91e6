// Plays Unity's part in one scene.
using UnityEngine;
using static System.Reflection.BindingFlags;

Bubble bubble = new();
new GameObject(new Rigidbody(), bubble);
// Fields are set by reflection on non-public instance fields, so a misspelled name gives a null
// FieldInfo and a NullReferenceException.
SetInspectorField("chanceForSpawnPowerUp", 100f);
SetInspectorField("powerUpPrefab", new GameObject(new Collider(), new PowerUp()));
// This curve doubles its input, so Evaluate(1) gives 2.
SetInspectorField("upVectorMultiplierCurve", new AnimationCurve(time => 2 * time));
SendMessage(bubble, "Start");
Bubble emptyBubble = new();
// Unlike bubble's GameObject, this one has no Rigidbody or Collider.
new GameObject(emptyBubble);
GameObject trash = new(new Rigidbody(), new Collider(), new TrashSpawner.TrashController());
SendMessage(bubble, "OnTriggerEnter", trash.GetComponent<Collider>());
// [^1] takes the Collider of the GameObject added to the scene last.
SendMessage(emptyBubble, "OnTriggerEnter", Object.FindObjectsOfType<Collider>()[^1]);
Time.time = 1;
SendMessage(bubble, "FixedUpdate");
SendMessage(bubble, "OnBecameInvisible");
// scene.Count counts the GameObjects still listed after any Destroy calls.
System.Console.WriteLine($"caught: {trash.transform.parent == bubble.transform && trash.GetComponent<Rigidbody>().isKinematic}, force: {bubble.GetComponent<Rigidbody>().velocity.y}, in scene: {Object.scene.Count}");
void SetInspectorField(string field, object value) => typeof(Bubble).GetField(field, NonPublic | Instance).SetValue(bubble, value);
void SendMessage(Bubble script, string message, params object[] arguments) => typeof(Bubble).GetMethod(message, NonPublic | Instance).Invoke(script, arguments);
