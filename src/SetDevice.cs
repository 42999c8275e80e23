/*
 * On Awake, a stored Phone or Tablet preference sends the player straight to the matching menu
 * scene. Otherwise a click on IsTablet or IsPhone shows its pressed texture, sets the shared
 * static to 5 and saves the choice.
 */
using UnityEngine;

public class SetDevice : MonoBehaviour {

    public GUITexture IsTablet;
    public GUITexture IsPhone;

    public GUITexture IsTabletPulsado;
    public GUITexture IsPhonePulsado;
    

    /// <summary>
    /// The value 5 marks the chosen device and is what DeviceRouter checks. SplashScreen resets
    /// both to 0.
    /// </summary>
    static public int Tablet;
    static public int Phone;

	public void Awake () 
	{
    	if(PlayerPrefs.HasKey("Phone")) 
	{
       Application.LoadLevel("Menu De SeleccionP");
	} 
	 if(PlayerPrefs.HasKey("Tablet")) 
	{
       Application.LoadLevel("Menu De Seleccion");
	}
        

	}
	
	public void Start () {
	
	}
	
	public void Update () {
	
    if(Input.GetMouseButton(0) && IsTablet.HitTest(Input.mousePosition) == true)
    {
    IsTabletPulsado.transform.position = new Vector3(0.585f, 0.157f, 3);
    Tablet = 5;
    PlayerPrefs.SetInt("Tablet", 5);
     
    } 
    if(Input.GetMouseButton(0) && IsPhone.HitTest(Input.mousePosition) == true)
    {
    IsPhonePulsado.transform.position = new Vector3(0.206f, 0.157f, 3);
    Phone = 5;
    PlayerPrefs.SetInt("Phone", 5);
     
    
    }

}
}
