using UnityEngine;
using System;   

/// <summary>
/// Proxy for the Java interface named in the base call; Java invokes its methods by name.
/// </summary>
public class DateCallback : AndroidJavaProxy {

	private string id;
	private InAppStatus inAppStatus;
	 

	/**
	 * Constructor of DateCallback
	 */
	public DateCallback (string id, InAppStatus inAppStatus) : base ("selrazo.app.inapp.InAppListener") {
		this.id = id;
		this.inAppStatus = inAppStatus;
	}

	/**
	 * Should be called when the process end to notify InAppStatus that process end
	 */
	private void finish (bool flag) {
		// A null status is allowed; the result is then only logged.
		if (inAppStatus != null) {
			inAppStatus.finish (id, flag);
		}
		Debug.Log ("#############i am under listener**" + inAppStatus + "    " + flag);

	}
}
/// <summary>
/// Proxy for the Unity listener interface; finish receives only the id.
/// </summary>
public class DateCallbackNew : AndroidJavaProxy {
	 
	public DateCallbackNew () : base ("selrazo.app.inapp.InAppListenerUnity") {
	}
	/**
	 * Should be called when the process end
	 */
	private void finish (String id) {
	}
}
