// Stand-in for the first-person controller scripts: the game only switches them on and off.
using UnityEngine;

public class FPSController : MonoBehaviour
{
}

public class FPSInputController : MonoBehaviour
{
}
