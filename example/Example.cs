// Does the engine's part: creates the objects, attaches the scripts, sets their inspector values,
// calls Start once, then Update once a frame.
using System;
using UnityEngine;

public static class Example
{
	public static void Main (string[] args)
	{
		float[] values = Array.ConvertAll (args, float.Parse);
		BG_Spin spin = new GameObject ().AddComponent<BG_Spin> ();
		spin.speed = values[0];
		GameObject quad = new GameObject ();
		Renderer renderer = quad.AddComponent<Renderer> ();
		BG_AnimationUV4 animation = quad.AddComponent<BG_AnimationUV4> ();
		animation.speedX = values[1];
		animation.speedY = values[2];
		animation.Start ();
		for (int frame = 1; frame <= values[4]; frame++)
		{
			Time.deltaTime = values[3];
			spin.Update ();
			animation.Update ();
			Vector2 offset = renderer.material.mainTextureOffset;
			Console.WriteLine ("frame {0}: turn {1:G6}, offset {2:G6}, {3:G6}", frame, spin.transform.localEulerAngles.y, offset.x, offset.y);
		}
	}
}
