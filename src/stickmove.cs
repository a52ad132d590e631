/*
 * Moves this object along z in two timed steps, then moves "move" and "move2" to fixed points once
 * those steps are done; only the length of that last move depends on which side of x = 0 "move"
 * starts on.
 */
using UnityEngine;

public class stickmove : MonoBehaviour
{
    private GameObject move;
    private GameObject move2;
    private Vector3 op = new Vector3(-3.6f, 3.6f, -2.33f);
    private Vector3 op2 = new Vector3(-3.5f, 3.6f, -2.06f);
    // Start is called before the first frame update
    public void Start()
    {
        move = GameObject.Find("move");
        move2 = GameObject.Find("move2");
        // Both branches share the same timing: the first z step runs from 0.4 to 2.1 seconds, the
        // second from 2.7 to 4.4, and the final moves start at 4.7, lasting 1.5 seconds here or 1
        // second otherwise.
        if(move.transform.position.x >0)
        {
            iTween.MoveTo(this.gameObject, iTween.Hash("z", -1.1f, "time", 1.7f, "delay", 0.4f, "easeType", iTween.EaseType.linear));
            iTween.MoveTo(this.gameObject, iTween.Hash("z", -2.1f, "time", 1.7f, "delay", 2.7f, "easeType", iTween.EaseType.linear));
            iTween.MoveTo(move, iTween.Hash("position", op, "time", 1.5f, "delay", 4.7f, "easeType", iTween.EaseType.linear));
            iTween.MoveTo(move2, iTween.Hash("position", op2, "time", 1.5f, "delay", 4.7f, "easeType", iTween.EaseType.linear));
        }
        else
        {
            iTween.MoveTo(this.gameObject, iTween.Hash("z", -1.1f, "time", 1.7f, "delay", 0.4f, "easeType", iTween.EaseType.linear));
            iTween.MoveTo(this.gameObject, iTween.Hash("z", -2.1f, "time", 1.7f, "delay", 2.7f, "easeType", iTween.EaseType.linear));
            iTween.MoveTo(move, iTween.Hash("position", op, "time", 1f, "delay", 4.7f, "easeType", iTween.EaseType.linear));
            iTween.MoveTo(move2, iTween.Hash("position", op2, "time", 1f, "delay", 4.7f, "easeType", iTween.EaseType.linear));
        }
    }
}
