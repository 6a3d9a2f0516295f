/*
 * Declares a MonoBehaviour whose only method, Main, has an empty body.
 */
using UnityEngine;

[System.Serializable]
public class move : MonoBehaviour
 {
 public void Main () {
  
 }
}
