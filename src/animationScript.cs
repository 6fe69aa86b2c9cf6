using UnityEngine;

public class animationScript : MonoBehaviour
{
    public Animation ani;
    // Use this for initialization
    void Start()
    {
        // The clip name must exist on the assigned Animation, or nothing plays.
        ani.Play("Lane1");
    }

    void Update()
    {

    }
}
