/*
 * Callback contract with one finish method taking an id and a boolean flag.
 */
using UnityEngine;


public interface InAppStatus {
	void finish(string id,bool flag);
}
