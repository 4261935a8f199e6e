/*
 * Sends error messages to Unity's error log through Debug.LogError.
 */
using UnityEngine;

public class HowinLog
{
    public static void Error(string message)
    {
        Debug.LogError(message);
    }
}
