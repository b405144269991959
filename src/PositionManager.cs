using UnityEngine;
using UnityEngine.UI;

public class PositionManager : MonoBehaviour
{
    // Customer position list
    public Transform[] Customer_PositionList;
    // car position list
    public Transform[] Car_PositionList;
    // destination list
    public Transform[] CustomerDestination_PositionList;

    // index value
    int[] Index = { 0, 1, 2, 3, 4, 5, 6 };
    int[] Cus_Pos_Reserve;
    int rand;

    void Awake()
    {

        Singleton<Ref_Controller>.Instance.positionManager_Ref = this;
        // Ten slots, each 1 while free; Customer_PositionList needs at least ten entries or
        // indexing fails.
        Cus_Pos_Reserve = new int[] { 1, 1, 1, 1, 1, 1, 1,1,1,1 };
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Picks a random free slot and marks it taken, so no two customers share a spot.
    /// </summary>
    int RandomPosition()
    {
        // random return postion value             
        int rand2 = Random.Range(0, Cus_Pos_Reserve.Length);

        if (Cus_Pos_Reserve[rand2] == 1)
        {
            Cus_Pos_Reserve[rand2] = 0;                      

            return rand2;
        }
        else
        {
            // Retries until a free slot turns up; with all ten taken this recurses without end.
            return RandomPosition();
        }
    }

    // GET CUSTOMER POSITION ===================================

    public Transform[] GetCustomersPos()
    {
        // all total number of customers position
        int Total = Singleton<Ref_Controller>.Instance.gameManager_Ref.TotalNoOfCustomer();

        // array transform to store position
        Transform[] temp = new Transform[Total];

        // get customer position
        for (int i = 0; i < Total; i++)
        {
            // Every customer claims a slot that is never released, so more than ten customers in
            // total exhausts the pool.
            int randomNo = RandomPosition();

            print("Random No:::: " + randomNo);

            temp[i] = Customer_PositionList[randomNo];
        }


        return temp;
    }

    // GET GAR APPEARING POSITION ========================================
    public Transform GetCarAppearPos()
    {
        // calculate ramdom no and get random position list
        int rand = Random.Range(0, Car_PositionList.Length);
        // print position value
        print("Car Position " + rand);

        return Car_PositionList[rand];
    }

    // GET CUSTOMER DESTINATION POSITION ================
    public Transform GetCustomerDestinationPos()
    {

        // Destinations may repeat, since nothing is reserved here, unlike customer spots.
        rand = Random.Range(0, CustomerDestination_PositionList.Length);
        print("Index DestinationPos " + rand);

        return CustomerDestination_PositionList[rand];
    }



}
