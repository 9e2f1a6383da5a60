/*
 * Declares an empty MonoBehaviour with no fields or callbacks; attaching it changes nothing.
 */
using System;

[Serializable]
public class BlockMoveTriggerScr : UnityEngine.MonoBehaviour
{
}
