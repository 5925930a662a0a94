/*
 * Passes the mouse-button-up query straight to UnityEngine.Input.
 */
namespace PRIDALIN;

public static class InputX
{
	public static bool GetMouseButtonUp(int button)
	{
		return UnityEngine.Input.GetMouseButtonUp(button);
	}
}
