/*
 * Message record holding a sender, a name and an optional payload. The two-argument constructor
 * leaves data null.
 */
using System;
using UnityEngine;


[Serializable]
public class Notification
{
	public object sender;
	public string name;
	public object data;
	
	public Notification(object aSender, string aName)
	{
		sender = aSender;
		name = aName;
		data = null;
	}
	
	public Notification(object aSender, string aName, object aData)
	{
		sender = aSender;
		name = aName;
		data = aData;
	}
}
