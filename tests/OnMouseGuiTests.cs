/*
 * Drives OnMouseGui on stub buttons by sending Unity message names, then checks the renderer
 * colour and the static home-view flag.
 */
using UnityEngine;
using Xunit;

public class OnMouseGuiTests
{
	/// <summary>
	/// Assigns the colour and both OnMouseGui fields, then sends Start and OnBecameVisible, giving
	/// each test a started, visible button.
	/// </summary>
	static GameObject Button(string name)
	{
		GameObject button = new GameObject(name);
		button.AddComponent<Renderer>().material.color = new Color(1f, 0.8f, 0.2f, 0.9f);
		OnMouseGui gui = button.AddComponent<OnMouseGui>();
		gui.ClickSound = new AudioClip();
		gui.AudioPlaceCam = gui.transform;
		button.SendMessage("Start");
		button.SendMessage("OnBecameVisible");
		return button;
	}

	[Fact]
	public void HoverGreysAndReleaseRestores()
	{
		GameObject button = Button("PlayButton");
		Material material = button.GetComponent<Renderer>().material;
		Color colour = material.color;
		button.SendMessage("OnMouseEnter");
		// Hover expects grey at 0.5 but keeps the original alpha 0.9.
		Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 0.9f), material.color);
		// -1 means no release, so Update must leave the grey.
		Input.mouseButtonUp = -1;
		button.SendMessage("Update");
		Assert.NotEqual(colour, material.color);
		Input.mouseButtonUp = 0;
		button.SendMessage("Update");
		Assert.Equal(colour, material.color);
		button.SendMessage("OnMouseEnter");
		button.SendMessage("OnMouseExit");
		Assert.Equal(colour, material.color);
	}

	[Fact]
	public void HomeViewFollowsTheButtons()
	{
		// IsHomeView is static, so each assertion depends on the steps before it.
		Button("GoHomeButton").SendMessage("OnBecameInvisible");
		Assert.True(PRIDALINExitPopupInteraction.IsHomeView);
		Button("PlayButton").SendMessage("OnMouseDown");
		Assert.True(PRIDALINExitPopupInteraction.IsHomeView);
		Button("MissionButton").SendMessage("OnMouseDown");
		Assert.False(PRIDALINExitPopupInteraction.IsHomeView);
		Button("ReplayButton").SendMessage("OnBecameInvisible");
		Assert.False(PRIDALINExitPopupInteraction.IsHomeView);
	}
}
