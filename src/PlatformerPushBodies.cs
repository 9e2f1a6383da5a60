/*
 * Gives a character controller the ability to push rigidbodies it bumps into, if their layer is in
 * pushLayers. Start caches the PlatformerController on this object. Each collision then uses that
 * controller's speed to set the pushed body's velocity.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PlatformerPushBodies : MonoBehaviour
{
    public float pushPower;

    public LayerMask pushLayers;

    private PlatformerController controller;

    public PlatformerPushBodies()
    {
        pushPower = 0.5f;
        // -1 sets every bit of the mask, so all layers can be pushed by default.
        pushLayers = -1;
    }

    public virtual void Start()
    {
        controller = (PlatformerController) GetComponent(typeof(PlatformerController));
    }

    public virtual void OnControllerColliderHit(ControllerColliderHit hit)
    {
        var body = hit.collider.attachedRigidbody;
        if (body == null || body.isKinematic)
        {
            return;
        }
        // Turns the layer index into one bit, e.g. layer 8 gives 256, to test against the
        // pushLayers bitmask.
        var bodyLayerMask = 1 << body.gameObject.layer;
        if ((bodyLayerMask & pushLayers.value) == 0)
        {
            return;
        }
        // Skips hits while moving sharply downward, such as landing on top of the body.
        if (!(hit.moveDirection.y >= -0.3f))
        {
            return;
        }
        Vector3 pushDir = new Vector3(hit.moveDirection.x, 0, hit.moveDirection.z);
        body.velocity = pushDir * pushPower * Mathf.Min(controller.GetSpeed(), controller.movement.walkSpeed);
    }

    public virtual void Main()
    {
    }
}
