/*
 * Draws a column of ten IMGUI buttons that slide between a stacked layout and a collapsed spot at
 * the top, toggled by an Expand button. Start computes each button's resting rectangle and keeps
 * its y in saverectY, Update eases every current y toward that value or toward 0.1, and OnGUI
 * draws from the animated rectangles.
 */
using System;
using UnityEngine;


[Serializable]
public class MyWindow : MonoBehaviour
{
    private int totallist;
    private int listHeight;
    private bool isexpand;
    private Rect[] listRect;
    private float[] saverectY;
    public Texture tex;

    public MyWindow()
    {
        this.totallist = 10;
    }

    public virtual void Start()
    {
        this.listRect = new Rect[this.totallist];
        this.saverectY = new float[this.totallist];
        int index = 0;
        int length = this.listRect.Length;
        while (index < length)
        {
            // Sizes scale from a 480x800 reference: the fourth button (listHeight 150) on an
            // 800-pixel-high screen sits at y=150 and is 50 high.
            this.listRect[index] = new Rect(Screen.width * 0 / 480.0f, Screen.height * this.listHeight / 800.0f, Screen.width * 200 / 480.0f, Screen.height * 50 / 800.0f);
            this.listHeight += 50;
            this.saverectY[index] = this.listRect[index].y;
            index++;
        }
    }

    public virtual void Update()
    {
        int index = 0;
        int length = this.listRect.Length;
        while (index < length)
        {
            // Lerp by deltaTime times 10 closes about a sixth of the remaining gap per frame at 60
            // fps; collapsing uses 20, so it moves twice as fast.
            if (this.isexpand)
                this.listRect[index].y = Mathf.Lerp(this.listRect[index].y, this.saverectY[index], Time.deltaTime * 10);
            else
                this.listRect[index].y = Mathf.Lerp(this.listRect[index].y, 0.1f, Time.deltaTime * 20);
            index++;
        }
    }

    public virtual void OnGUI()
    {
        // Drawn from last to first so List1 is painted over the others while they overlap in the
        // collapsed state.
        int index = this.listRect.Length - 1;
        while (index >= 0)
        {
            if (UnityEngine.GUI.Button(this.listRect[index], "List" + (index + 1)))
                Debug.Log("Clickd on listed no id " + (index + 1));
            index--;
        }
        if (UnityEngine.GUI.Button(new Rect(Screen.width * 300 / 480.0f, Screen.height * 400 / 800.0f, Screen.width * 200 / 480.0f, Screen.height * 50 / 800.0f), "Expand"))
        {
            this.isexpand = !this.isexpand;
            Debug.Log("Expand value=" + this.isexpand);
        }
        UnityEngine.GUI.DrawTexture(new Rect(100.0f, 500.0f, Screen.width * 43 / 480.0f, Screen.height * 13 / 800.0f), this.tex);
    }

    public virtual void Main()
    {
    }
}
