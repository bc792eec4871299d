/*
 * Spins the object about its up axis at speed degrees per second, default 10.
 */
using System;
using UnityEngine;

[Serializable]
public partial class BG_Spin : MonoBehaviour
{
	public float speed;
	
	public BG_Spin () : base()
	{
		speed = 10f;
	}
	
	public virtual void  Update ()
	{
		this.transform.Rotate (Vector3.up, speed * Time.deltaTime);
	}
	
	public virtual void  Main ()
	{
	}
}
