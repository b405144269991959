using UnityEngine;

public class GameManager : MonoBehaviour
{
    // number of customers in this level, set in the inspector
    public int NoOfCustomer;

    void Awake()
    {
        Singleton<Ref_Controller>.Instance.gameManager_Ref = this;
    }

    public int TotalNoOfCustomer()
    {
        return NoOfCustomer;
    }
}
