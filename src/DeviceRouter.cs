/*
 * Each frame loads the phone menu scene when SetDevice.Phone is 5 and the tablet menu scene when
 * SetDevice.Tablet is 5.
 */
using UnityEngine;

public class DeviceRouter : MonoBehaviour {
    public SetDevice Otra;

	
	public void Start () {
	
	}
	
	public void Update () {
 

    Otra = (SetDevice) this.gameObject.GetComponent("SetDevice");
   if(SetDevice.Phone == 5)
    {  
     Application.LoadLevel("Menu De SeleccionP");
	}

	   if(SetDevice.Tablet == 5)
    {  
     Application.LoadLevel("Menu De Seleccion");
	}
      
	}
}
