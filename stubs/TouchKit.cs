// Stand-in for the touch-control kit: its touch controller and gun scripts. The game only switches
// the controller on and off and names the gun type.
using UnityEngine;

public class TouchController : MonoBehaviour
{
}

public class GunCS : MonoBehaviour
{
}
