/*
 * Declares a component whose only member, Main, has an empty body.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class test1 : MonoBehaviour
{
    public virtual void Main()
    {
    }
}
