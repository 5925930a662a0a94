/*
 * Builds a button per command-line name, sends it a fixed sequence of Unity messages, and prints
 * its colour and the home-view flag after each.
 */
using UnityEngine;

// In the stub, every Update then sees a left-button release.
Input.mouseButtonUp = 0;
foreach (string name in args)
{
	GameObject button = new GameObject(name);
	Material material = button.AddComponent<Renderer>().material;
	material.color = new Color(1f, 0.8f, 0.2f, 0.9f);
	OnMouseGui gui = button.AddComponent<OnMouseGui>();
	gui.ClickSound = new AudioClip { name = "click" };
	gui.AudioPlaceCam = gui.transform;
	foreach (string message in new[] { "Start", "OnBecameVisible", "OnMouseEnter", "OnMouseDown", "Update", "OnMouseEnter", "OnMouseExit", "OnBecameInvisible" })
	{
		if (message != "Update" || gui.enabled)
		{
			button.SendMessage(message);
		}
		System.Console.WriteLine($"{name} {message}: {material.color}, home view {PRIDALINExitPopupInteraction.IsHomeView}");
	}
}
