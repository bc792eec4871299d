/*
 * Checks the two scripts against the stub engine by setting Time.deltaTime by hand, calling Update
 * directly and comparing exact float results.
 */
using UnityEngine;
using Xunit;

// One class, since Time.deltaTime is shared.
public class ScriptTests
{
	[Fact]
	public void SpinTurnsAboutUpBySpeedTimesDeltaTime ()
	{
		BG_Spin spin = new GameObject ().AddComponent<BG_Spin> ();
		Time.deltaTime = 0.5f;
		spin.Update ();
		// The test expects an unset speed of 10, since 10 × 0.5 gives 5.
		Assert.Equal (5f, spin.transform.localEulerAngles.y);
		spin.speed = 20f;
		spin.Update ();
		// Turns add up: 5 + 20 × 0.5 = 15.
		Assert.Equal (15f, spin.transform.localEulerAngles.y);
	}
	
	[Theory]
	[InlineData (0.25f, 0.5f, 0.5f, -0.5f, 0.375f, 0.375f)]
	[InlineData (0.9375f, 0.9375f, 0.5f, 0.5f, 0.0625f, 0.0625f)]
	[InlineData (0.0625f, 0.0625f, -0.5f, -0.5f, 0.9375f, 0.9375f)]
	public void AnimationUV4ScrollsAndWrapsEachAxis (float startX, float startY, float speedX, float speedY, float endX, float endY)
	{
		GameObject quad = new GameObject ();
		Renderer renderer = quad.AddComponent<Renderer> ();
		BG_AnimationUV4 animation = quad.AddComponent<BG_AnimationUV4> ();
		animation.speedX = speedX;
		animation.speedY = speedY;
		renderer.material.mainTextureOffset = new Vector2 { x = startX, y = startY };
		animation.Start ();
		Time.deltaTime = 0.25f;
		animation.Update ();
		// Each step moves speed × 0.25, then wraps into 0 to 1: 0.25 + 0.125 = 0.375, 0.9375 +
		// 0.125 wraps to 0.0625, and 0.0625 − 0.125 wraps to 0.9375. All these are exact binary
		// fractions, so exact equality holds.
		Assert.Equal (endX, renderer.material.mainTextureOffset.x);
		Assert.Equal (endY, renderer.material.mainTextureOffset.y);
	}
}
