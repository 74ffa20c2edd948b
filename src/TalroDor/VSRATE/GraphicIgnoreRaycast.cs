using UnityEngine;
namespace TalroDor.VSRATE
{
	/// <summary>
	/// Rejecting every point lets clicks pass through this graphic to whatever lies beneath.
	/// </summary>
	public class GraphicIgnoreRaycast : MonoBehaviour, ICanvasRaycastFilter {

		public bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
		{
			// Always return false in order to prevent the raycast location from being valid.
			print ("screenPoint = "+screenPoint);
			return false;
		}
	}
}
