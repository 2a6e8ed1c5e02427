// Stand-in for the racing AI package's class: the track a race was loaded with.
using UnityEngine;

public class IRDSLevelLoadVariables : MonoBehaviour
{
	public string trackToRace;
}
