// Stand-in for the Unity engine's Animator and AnimationClip: triggers, bools and speed are
// kept, the last trigger is the current state, and a state may have a looping clip that moves
// one child of the animated object. Nothing else is animated.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Component
    {
        public float speed = 1;

        /// <summary>The clips by state name, given by the scene and shared by copies, as an asset is.</summary>
        public Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();

        Dictionary<string, bool> bools = new Dictionary<string, bool>();
        string state = "", playing = "";
        float clipTime;

        public void SetTrigger(string name)
        {
            state = name;
        }

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        /// <summary>Plays the current state's clip for dt seconds; a new state starts its clip from the beginning.</summary>
        internal void Play(float dt)
        {
            if (state != playing)
            {
                playing = state;
                clipTime = 0;
            }
            if (!clips.TryGetValue(playing, out AnimationClip clip)) return;
            clipTime += dt * speed;
            foreach (Transform child in transform)
                if (child.gameObject.name == clip.path)
                    child.localPosition = clipTime % clip.length < clip.length / 2 ? clip.first : clip.second;
        }

        internal override Component Copy()
        {
            Animator copy = (Animator)base.Copy();
            copy.bools = new Dictionary<string, bool>(bools);
            return copy;
        }
    }

    /// <summary>A looping clip of two poses: the child named path stands at first for the first half of each length seconds, at second for the rest.</summary>
    public class AnimationClip
    {
        public string path;
        public Vector3 first, second;
        public float length;
    }
}
