/*
 * Lets callers switch off the assigned Animator, which halts its animation updates.
 */
using UnityEngine;

public class glass : MonoBehaviour
{
    public Animator amin;

    public void DisableAnimator()
    {
        amin.enabled = false;
    }

}
