/*
 * Declares an empty class whose only constructor does nothing.
 */
using UnityEngine;

public class GAIHandler  {

	public GAIHandler () 
	{

	}

}
