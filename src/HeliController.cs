/*
 * Each time a collider tagged "Heli" leaves this trigger, the assigned object is alternately shown
 * and hidden, starting with shown.
 */
using UnityEngine;

public class HeliController : MonoBehaviour
{
    public GameObject HeliObj;
    /// <summary>
    /// Static, so every HeliController shares this one flag and exits at any of them advance the
    /// same alternation.
    /// </summary>
    private static bool  isHeliShow = true;

    void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "Heli")
        {

            print("Heli " + col.gameObject);

            if (isHeliShow)
            {
                HeliObj.SetActive(true);
                isHeliShow = false;
            }
            else
            {
                HeliObj.SetActive(false);
                isHeliShow = true;
            }

        }
    }
}
