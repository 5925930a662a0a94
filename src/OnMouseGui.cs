/*
 * Turns a clickable 3D object into a button that tints grey and plays a click sound when the
 * pointer enters it. The normal colour comes back on exit, on mouse release and whenever
 * visibility changes. The component keeps itself disabled while off screen, so Update polls input
 * only while visible. Pressing one of four named buttons reports that the home view ended.
 * GoHomeButton or ResumeButton leaving the screen reports that it started.
 */
using UnityEngine;

public class OnMouseGui : MonoBehaviour
{
	Color normalColor;
	Color pressColor;
	public AudioClip ClickSound;
	public Transform AudioPlaceCam;

	// Use this for initialization
	void Start ()
	{
		this.normalColor = base.GetComponent<Renderer>().material.color;
		this.pressColor = base.GetComponent<Renderer>().material.color;
		// Only RGB is overwritten, so the press tint keeps the material's original alpha.
		this.pressColor.r = 0.5f;
		this.pressColor.g = 0.5f;
		this.pressColor.b = 0.5f;
		// Stays disabled until OnBecameVisible, so Update does no input polling for unseen
		// buttons.
		base.enabled = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Clears the tint on release even while the pointer is still over the button.
		if (PRIDALIN.InputX.GetMouseButtonUp(0))
		{
			base.GetComponent<Renderer>().material.color = this.normalColor;
		}
	}

	void OnMouseEnter()
	{
		base.GetComponent<Renderer>().material.color = this.pressColor;
		// The sound plays at half volume on hover entry, not on click.
		AudioSource.PlayClipAtPoint(this.ClickSound, this.AudioPlaceCam.position, 0.5f);
	}

	void OnMouseExit()
	{
		base.GetComponent<Renderer>().material.color = this.normalColor;
	}

	void OnMouseDown()
	{
		if (base.transform.name == "SettingButton")
		{
			PRIDALINExitPopupInteraction.HomeViewEnded();
			print("home view Ended 4");
		}
		if (base.transform.name == "MeButton")
		{
			PRIDALINExitPopupInteraction.HomeViewEnded();
			print("home view Ended 4");
		}
		if (base.transform.name == "ShopButton")
		{
			PRIDALINExitPopupInteraction.HomeViewEnded();
			print("home view Ended 4");
		}
		if (base.transform.name == "MissionButton")
		{
			PRIDALINExitPopupInteraction.HomeViewEnded();
			print("home view Ended 4");
		}
	}
	
	void OnBecameVisible()
	{
		base.enabled = true;
		base.GetComponent<Renderer>().material.color = this.normalColor;
	}
	
	void OnBecameInvisible()
	{
		base.GetComponent<Renderer>().material.color = this.normalColor;
		base.enabled = false;
		if (base.transform.name.Equals("ReplayButton"))
		{
			// ReplayButton only resets its colour and disables itself.
			return;
		}
		if (!base.transform.name.Equals("SettingButton") && !base.transform.name.Equals("MeButton") && !base.transform.name.Equals("ShopButton") && !base.transform.name.Equals("MissionButton") && !base.transform.name.Equals("Help_Buttion"))
		{
			if (base.transform.name.Equals("GoHomeButton") || base.transform.name.Equals("ResumeButton"))
			{
				PRIDALINExitPopupInteraction.HomeViewStarted();
				print("home view started 3");
			}
		}
	}
}
