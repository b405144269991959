using UnityEngine;

public class DestroyDollar : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Removes this label one second after it appears, so money labels never pile up.
        Invoke("DestroyLabel", 1f);
    }

    private void DestroyLabel()
    {
        Destroy(gameObject);
    }

	// Update is called once per frame
	void Update () {
	
	}
}
