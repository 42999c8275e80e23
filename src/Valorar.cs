/*
 * In Update, opens the store page and then quits when IsRated is set. When IsRated is not set, it
 * just quits.
 */
using UnityEngine;

public class Valorar : MonoBehaviour {
     public bool IsRated;
     
     
     public void Start () {
         
	}
    public void Update()
     {
     if(IsRated)
     {
     Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.soundpad.pro");
     Application.Quit();
     }
     
     if (IsRated == false)
     {
     Application.Quit();
     }
     
	}
}
