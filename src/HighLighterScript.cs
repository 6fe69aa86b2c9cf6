/*
 * Pulses a sprite while the game is not paused: its color swings between Color1 and Color2, and
 * its scale grows and shrinks, each on its own 0-to-1 timer that turns back at either end.
 */
using UnityEngine;

public class HighLighterScript : MonoBehaviour {

    public Color Color1;
    public Color Color2;
    /// <summary>
    /// Blend factor for Color.Lerp; it can step past 0 or 1 by one frame's amount, which Lerp
    /// clamps.
    /// </summary>
    public float WaitTime;
    public bool ShouldReverse;
    public float Speed = 2.0f;
    public float ScaleTime;
    public bool ShouldReverseScale;
    public float Scale1 = 0.001f;
    public float ScaleSpeed = 3f;

    void Update()
    {
        if (!InitialPlayerPrefs.isPause)
        {
            if (!ShouldReverse)
            {
                // The color uses the factor from before this frame's step; with Speed 2, each leg
                // takes about half a second.
                gameObject.GetComponent<SpriteRenderer>().color = Color.Lerp(Color1, Color2, WaitTime);
                WaitTime += Time.deltaTime * Speed;
                if (WaitTime >= 1.0f)
                {
                    ShouldReverse = true;
                }
            }
            else if (ShouldReverse)
            {
                gameObject.GetComponent<SpriteRenderer>().color = Color.Lerp(Color1, Color2, WaitTime);
                WaitTime -= Time.deltaTime * Speed;
                if (WaitTime <= 0)
                {
                    ShouldReverse = false;
                }
            }
            if (!ShouldReverseScale)
            {
                // Scale changes by a fixed Scale1 each frame, so growth per leg depends on how
                // many frames ScaleTime needs to reach 1.
                transform.localScale += new Vector3(Scale1, Scale1, 0);
                ScaleTime += Time.deltaTime * ScaleSpeed;
                if (ScaleTime >= 1.0f)
                {
                    ShouldReverseScale = true;
                }
            }
            else if (ShouldReverseScale)
            {
                transform.localScale -= new Vector3(Scale1, Scale1, 0);
                ScaleTime -= Time.deltaTime * ScaleSpeed;
                if (ScaleTime <= 0)
                {
                    ShouldReverseScale = false;
                }
            }
        }
    }
}
