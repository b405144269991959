/// <summary>
/// Holds the managers' references; each manager registers itself here in Awake.
/// </summary>
public class Ref_Controller
{
    public PositionManager positionManager_Ref;
    public GameManager gameManager_Ref;
}
