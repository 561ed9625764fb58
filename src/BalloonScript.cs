/*
 * Moves a balloon in random short hops and pops it on contact. A coroutine picks a nearby target
 * clear of several physics layers, and Update glides toward it. Once resting on its target over
 * layer 8, the balloon explodes: it messages the main camera, plays a pop animation and destroys
 * itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BalloonScript : MonoBehaviour {

    public Animator anim;
    Vector3 pos;
    Transform t;
    bool exploding;
    float speed=0.4f;

    void Awake() {
        // Set here because OnEnable, which runs after Awake, reads t.
        t = transform;
        StartCoroutine(BalloonAI());
    }
    IEnumerator BalloonAI() {
        yield return new WaitForSeconds (1);
        while(true) {
            if (exploding) break;
            // Retargets only after arriving, with a one-in-three chance per check; offsets are
            // tenths from -1.0 to 1.0 on each axis.
            if (Random.Range(0,3) == 0 && t.position==pos) {
                //change direction
                Vector3 newPos = GetOpenSpaceAroundPos(new Vector3(
                    t.position.x + Random.Range(-10,11)*0.1f,
                    t.position.y + Random.Range(-10,11)*0.1f,
                    0
                    ));
                pos = new Vector3(newPos.x, newPos.y, newPos.y * 0.001f); //fix y pos
                yield return new WaitForSeconds (1);
            }
            else yield return new WaitForSeconds (0.2f);
        }
    }
    void Update () {
        if (!exploding) {
            if (t.position != pos) t.position = Vector3.MoveTowards (t.position, pos, speed*Time.deltaTime);
            else if (HitPlayer()) Explode();
        }
    }
    void OnEnable() {
        pos = t.position;
    }
    bool HitPlayer() {
        //use a collider pointing down to check for hitting player
        Vector2 p2 = new Vector2(t.position.x, t.position.y - 0.05f);
        // Zero direction and distance make this a point test 0.05 below center, against layer 8
        // only.
        var hit = Physics2D.Raycast(p2, Vector2.zero, 0, 1<<8);
        if (hit) return true;
        return false;
    }
    void Explode() {
        // Set first so Update and the wander loop both stop.
        exploding = true;
        //set that someone pops a balloon
        Camera.main.SendMessage ("PopBalloon");
        StartCoroutine (Explode2());
    }

    IEnumerator Explode2() {
        yield return new WaitForSeconds(0.4f);
        anim.Play("magicBalloonPop");
        Destroy (gameObject, 1);
    }

    #region HELPERS
    Vector3 GetOpenSpaceAroundPos(Vector3 startPos) {
        float loopCount = 0.1f;
        float interval = 0.1f;
        var pos = new Vector2(startPos.x, startPos.y-0.05f);
        // When the point is blocked, square rings widen by 0.1 per pass, the first covering
        // offsets -0.1 to 0.1, until a clear point appears.
        var hit = Physics2D.Raycast (pos, Vector2.zero, 0, 1<<9 | 1<<10 | 1<<11 | 1<<14 | 1<<16 | 1<<17 | 1<<22);
        if (hit) {
            //chech surrounding tiles
            while (true) {
                for (float i = -loopCount; i <= loopCount; i += 0.1f) {
                    for (float j = -loopCount; j <= loopCount; j += 0.1f) {
                        pos = new Vector2(startPos.x + i, startPos.y + j-0.05f);
                        hit = Physics2D.Raycast (pos, Vector2.zero, 0, 1<<9 | 1<<10 | 1<<11 | 1<<14 | 1<<16 | 1<<17 | 1<<22);
                        if (!hit) return new Vector3(pos.x, pos.y + 0.05f, (pos.y+0.05f)*0.001f); //found empty space;
                    }
                }
                loopCount += interval;
            }
        }
        // Adds back the 0.05 probe offset; z is y times 0.001, so y 2 gives z 0.002.
        return new Vector3(pos.x, pos.y + 0.05f, (pos.y+0.05f)*0.001f); //fix y pos
    }
    #endregion  
}
