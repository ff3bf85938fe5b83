/*
 * Holds one story entry (a numeric type, a text and a time value). The constructor sets all three
 * once, and read-only properties expose them, so an item never changes after it is built.
 */
using System;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace TaskForce
{
    class StoryItem
    {
        int type;
        string text;
        int time;
        public int Type
        {
            get { return type; }
        }
        public string Text
        {
            get { return text; }
        }
        public int Time
        {
            get { return time; }
        }
        public StoryItem(int type, string text, int time)
        {
            this.type = type;
            this.text = text;
            this.time = time;
        }
    }
}
