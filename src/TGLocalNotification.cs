using UnityEngine;

/**
 * Local notifications integration script.
 * 
 */
public class TGLocalNotification : MonoBehaviour
{
}
