// Stand-in for the Unity engine (not Unity's code): UI components, pointer events and inspector
// attributes, with only the members that the game's scripts call. Nothing is drawn; a test or a
// try calls the pointer handlers as the event system would.
using System;

namespace UnityEngine
{
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}

	public class SerializeField : Attribute
	{
	}

	public class HideInInspector : Attribute
	{
	}

	public class RangeAttribute : Attribute
	{
		public RangeAttribute(float min, float max)
		{
		}
	}

	public class RequireComponent : Attribute
	{
		public RequireComponent(Type type)
		{
		}
	}

	public class ContextMenu : Attribute
	{
		public ContextMenu(string itemName)
		{
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
		public Color color;
	}

	public class Image : Behaviour
	{
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
	}

	public class ScrollRect : Behaviour
	{
		public Vector2 normalizedPosition;
	}

	public class Slider : Behaviour
	{
		public float value;
	}
}

namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
	}

	public interface IPointerDownHandler
	{
		void OnPointerDown(PointerEventData eventData);
	}

	public interface IPointerUpHandler
	{
		void OnPointerUp(PointerEventData eventData);
	}

	public interface IPointerExitHandler
	{
		void OnPointerExit(PointerEventData eventData);
	}

	public interface IPointerClickHandler
	{
		void OnPointerClick(PointerEventData eventData);
	}
}
