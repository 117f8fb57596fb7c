/*
 * Repeats a call for as long as a pointer is held on this object: pointer down sets a flag, and
 * each frame Update invokes the named method on the target behaviour until the pointer is
 * released.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Audio;
using UnityEngine.EventSystems;

public class ButtonHandler : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler
{
    public MonoBehaviour TargetBehaviour;  
    public string TargetMethodName;  
    bool isClicked;
    void Update()
    {
        if (isClicked == true)
        {
            TargetBehaviour.Invoke(TargetMethodName, 0); 
        }
    }
    public void OnPointerDown(PointerEventData eventData)
    {
        isClicked = true;
    }
    public void OnPointerUp(PointerEventData eventData)
    {
        isClicked = false;
    }
    /// <summary>
    /// Leaving the object also stops the repeat, even while the button stays pressed.
    /// </summary>
    public void OnPointerExit(PointerEventData eventData)
    {
        isClicked = false;
    }
}
