/*
 * Defines two Unity property attributes that store tooltip text set by their constructors; the
 * ranged one also keeps min and max floats.
 */
using UnityEngine;

public class RangedTooltipAttribute : PropertyAttribute
{
	public readonly float min, max;
	public readonly string text;

	public RangedTooltipAttribute( string text, float min, float max )
	{
		this.text = text;
		this.min = min;
		this.max = max;
	}
}

public class TooltipAttribute : PropertyAttribute
{
	public readonly string text;

	public TooltipAttribute(string text)
	{
		this.text = text;
	}
}
