/*
 * Switches the colour of the Text component on this same object between two public colours, one
 * for highlight and one for normal.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Audio;
using UnityEngine.EventSystems;

public class ButtonSetColorOnClick : MonoBehaviour
{
    public void SetHighlightColor()
    {
        GetComponent<Text>().color = HighlightColor; 
    }
    public Color HighlightColor;  
    public void SetNormalColor()
    {
        GetComponent<Text>().color = NormalColor;  
    }
    public Color NormalColor;
}
