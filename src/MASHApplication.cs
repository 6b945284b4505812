using UnityEngine.SceneManagement;

/// <summary>
/// Application-wide helpers.
/// </summary>
public class MASHApplication
{
	public static void LoadLevel(string name)
	{
		SceneManager.LoadScene(name);
	}
}
