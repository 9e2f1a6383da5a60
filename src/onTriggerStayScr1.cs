/*
 * While an object named "Sphere" stays inside this trigger, pushes the scene's "Sphere" rigidbody
 * along world x with force 1 on every physics step.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class onTriggerStayScr1 : MonoBehaviour
{
    public GameObject Cube;

    public GameObject Sphere;

    public virtual void Start()
    {
        Cube = GameObject.Find("Cube");
        Sphere = GameObject.Find("Sphere");
    }

    public virtual void OnTriggerStay(Collider other)
    {
        if (other.transform.name == "Sphere")
        {
            Sphere.rigidbody.AddForce(1, 0, 0);
        }
    }

    public virtual void OnTriggerExit(Collider other)
    {
        if (other.transform.name == "Sphere")
        {
            print("EXIT");
            // Sleeping halts the body until a collision or a new force wakes it, so it stops right
            // after leaving the trigger.
            Sphere.rigidbody.Sleep();
        }
    }

    public virtual void Main()
    {
    }
}
