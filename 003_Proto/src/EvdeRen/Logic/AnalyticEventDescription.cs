/*
 * An attribute that carries an analytic event name and can only be constructed inside this
 * assembly.
 */
using System;

namespace EvdeRen.Logic
{
	public class AnalyticEventDescription : Attribute
	{
		public string Name { get; set; }

		internal AnalyticEventDescription(string name)
		{
			Name = name;
		}

	}
}
