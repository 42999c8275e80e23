/*
 * Every frame holds the object at x 1.64, y 0.85, z -0.3, unrotated.
 */
using UnityEngine;

public class TitleCenterRight : MonoBehaviour 
{
 public void Start () 
{
         
}
  public void Update () 
    {
    transform.position = new Vector3(1.64f,0.85f,-0.3f);
    transform.rotation = Quaternion.Euler(0,0,0);
	}
}
