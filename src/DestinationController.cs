using UnityEngine;

/// <summary>
/// Empty component; it adds no behaviour beyond being attachable.
/// </summary>
public class DestinationController : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
    {	
	}
	// Update is called once per frame
	void Update () 
    {	
	}
}
