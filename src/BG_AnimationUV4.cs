/*
 * Scrolls the renderer's main texture every frame by adding speed times frame time to each axis of
 * its offset, then wrapping that axis back into the 0 to 1 range. X is moved and wrapped first,
 * then Y; each step reads the whole offset vector, changes one component and writes it back.
 */
using System;
using UnityEngine;

[Serializable]
public partial class BG_AnimationUV4 : MonoBehaviour
{
	/// <summary>
	/// Offset change per second along X; a negative value scrolls the other way.
	/// </summary>
	public float speedX;
	public float speedY;
	
	public BG_AnimationUV4 ()
	{
	}
	
	public virtual void  Start ()
	{
	}
	
	public virtual void  Update ()
	{
		// Scaling by Time.deltaTime keeps the scroll rate independent of frame rate: at speedX 0.5
		// and 0.02 s per frame the offset grows by 0.01.
		float newOffsetX = (this.GetComponent<Renderer> ().material.mainTextureOffset.x + speedX * Time.deltaTime);
		Vector2 offset = this.GetComponent<Renderer> ().material.mainTextureOffset;
		offset.x = newOffsetX;
		this.GetComponent<Renderer> ().material.mainTextureOffset = offset;
		
		// Above 1 the offset drops by 1 and keeps the overshoot, so 1.03 becomes 0.03.
		if (!(this.GetComponent<Renderer> ().material.mainTextureOffset.x <= 1))
		{
			float wrappedX = newOffsetX - 1;
			Vector2 wrapOffset = this.GetComponent<Renderer> ().material.mainTextureOffset;
			wrapOffset.x = wrappedX;
			this.GetComponent<Renderer> ().material.mainTextureOffset = wrapOffset;
		}
	
	    // Below 0 it rises by 1, so -0.02 becomes 0.98.
	    if (!(this.GetComponent<Renderer> ().material.mainTextureOffset.x >= 0))
	    {
	    	float wrappedNegativeX = newOffsetX + 1;
	    	Vector2 negativeWrapOffset = this.GetComponent<Renderer> ().material.mainTextureOffset;
	    	negativeWrapOffset.x = wrappedNegativeX;
	    	this.GetComponent<Renderer> ().material.mainTextureOffset = negativeWrapOffset;
	    }
		
		float newOffsetY = (this.GetComponent<Renderer> ().material.mainTextureOffset.y + speedY * Time.deltaTime);
		Vector2 offsetY = this.GetComponent<Renderer> ().material.mainTextureOffset;
		offsetY.y = newOffsetY;
		this.GetComponent<Renderer> ().material.mainTextureOffset = offsetY;
	
		// Y wraps by the same rule as X: above 1 it drops by 1, below 0 it rises by 1.
		if (!(this.GetComponent<Renderer> ().material.mainTextureOffset.y <= 1))
		{
	   		float wrappedY = newOffsetY - 1;
	   		Vector2 wrapOffsetY = this.GetComponent<Renderer> ().material.mainTextureOffset;
	   		wrapOffsetY.y = wrappedY;
	   		this.GetComponent<Renderer> ().material.mainTextureOffset = wrapOffsetY;
		}
	
	    if (!(this.GetComponent<Renderer> ().material.mainTextureOffset.y >= 0))
	    {
	    	float wrappedNegativeY = newOffsetY + 1;
	    	Vector2 negativeWrapOffsetY = this.GetComponent<Renderer> ().material.mainTextureOffset;
	    	negativeWrapOffsetY.y = wrappedNegativeY;
	    	this.GetComponent<Renderer> ().material.mainTextureOffset = negativeWrapOffsetY;
	    }

	}
	
	public virtual void  Main ()
	{
	}
}
