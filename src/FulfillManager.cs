using UnityEngine;

public class FulfillManager : MonoBehaviour {
	public GameObject Nakupy;
	private int Counter;
	private string Nakup = "dinosim_"; 

	private void Fulfill(string productId)
	{

		// Only ids dinosim_0 through dinosim_60 match, and the numeric suffix is added to Counter,
		// so "dinosim_5" adds 5.
		for (int i = 0; i < 61; i++) 
		{
			if (productId == Nakup + i)
			{
				Counter = Counter + i;
			}
		}

		if (Nakupy.activeSelf == false)
		{
			if(PlayerPrefs.GetInt("Nakoupeno") == 0)
			{
				// Cancelling first means that several purchases arriving within a second are
				// applied by a single Restore using their summed Counter.
				CancelInvoke ("Restore");
				Invoke("Restore", 1f);
			}

		}
		else
		{
			DinoUroven();
		}
	}

	private void DinoUroven()
	{
		if(PlayerPrefs.GetFloat("Reklamy") == 0)
		{
			PlayerPrefs.SetFloat("Reklamy", 1);
		}
		
		// Level rises by the accumulated Counter, which is then reset for the next purchase.
		PlayerPrefs.SetInt("level", PlayerPrefs.GetInt("level") + Counter);
		GetComponent<AudioSource>().Play();
		PlayerPrefs.SetInt("Nakoupeno", Counter);
		Counter = 0;
	}

	private void Restore()
	{
		PlayerPrefs.SetFloat("Reklamy", 1);
		PlayerPrefs.SetInt("level", PlayerPrefs.GetInt("level") + Counter);
		PlayerPrefs.SetInt("Nakoupeno", Counter);
	}
}
