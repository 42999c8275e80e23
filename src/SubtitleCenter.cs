/*
 * Every frame pins the object at x -0.18, y 0.5, z -0.2 with zero rotation.
 */
using UnityEngine;

public class SubtitleCenter : MonoBehaviour 
{
 public void Start () 
{
     
}
  public void Update () 
    {
    transform.position = new Vector3(-0.18f,0.5f,-0.2f);
    transform.rotation = Quaternion.Euler(0,0,0);
  }
}
