/*
 * Describes one frame-keyed action: a frame index, a position offset, whether that offset is
 * randomized, and an injury-invincibility flag.
 */
using System;
using UnityEngine;

namespace SuperFighter {
    public class Action {
        public int FrameIndex { get; set; }

        public Vector2 Offset { get; set; }

        public bool IsRandomOffset { get; set; }

        public bool InjureInvincible { get; set; }
    }
}
