// Stand-in for UnityEngine.UI's Text, InputField and Slider: they hold what the scripts set and read.
using System;

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text { get; set; } = "";
	}

	public class InputField : Behaviour
	{
		public string text { get; set; } = "";
	}

	/// <summary>
	/// The value stays between minValue and maxValue, 0 and 1 unless set, as in Unity.
	/// </summary>
	public class Slider : Behaviour
	{
		private float m_Value;

		public float minValue { get; set; }

		public float maxValue { get; set; } = 1f;

		public float value
		{
			get { return m_Value; }
			set { m_Value = Math.Clamp(value, minValue, maxValue); }
		}
	}
}
