/*
 * Returns from the ad test scene to the main menu on back press.
 */
using UnityEngine;

public class AdsTestSceneHandler : MonoBehaviour
{
	void Start ()
	{
	}
	
	public void BackButtonPressed()
	{
		MASHApplication.LoadLevel("MainMenu");
	}
	
	void Update ()
	{
	}
}
