/*
 * Gives one read interface over either a real Unity Touch or a hand-filled MFakeTouch. The Fake
 * flag decides, on every property read, which of the two the value comes from. IsOutOfScreen
 * builds on Position, and ConvertToFakeTouch fills the fake copy from the real touch and switches
 * the flag.
 */
using UnityEngine;

namespace ZalnoRel {
    //real or fake touch wrapper
    public class MTouchItem {
        //fields
        public bool Fake;
        public Touch touch;
        public MFakeTouch faketouch;

        //props
        public float DeltaTime {
            get { return Fake ? faketouch.deltaTime : touch.deltaTime; }
        }

        public int FingerId {
            get { return Fake ? faketouch.fingerId : touch.fingerId; }
        }

        public TouchPhase Phase {
            get { return Fake ? faketouch.phase : touch.phase; }
        }

        public Vector2 Position {
            get { return Fake ? faketouch.position : touch.position; }
        }

        public Vector2 RawPosition {
            get { return Fake ? faketouch.rawPosition : touch.rawPosition; }
        }

        public Vector2 DeltaPosition {
            get { return Fake ? faketouch.deltaPosition : touch.deltaPosition; }
        }

        public int TapCount {
            get { return Fake ? faketouch.tapCount : touch.tapCount; }
        }

        public bool IsOutOfScreen {
            get {
                Vector2 pos = Position;
                // Screen edges count as inside: on a 1920-wide screen x = 1920 is in, while x =
                // 1920.5 is out.
                return pos.x < 0 || pos.x > Screen.width || pos.y < 0 || pos.y > Screen.height;
            }
        }

        //public methods
        public void ConvertToFakeTouch(TouchPhase phase) {
            // Copies the real touch's values but with a phase chosen by the caller, so the same
            // finger can be reported with a different phase.
            faketouch.fingerId = touch.fingerId;
            faketouch.position = touch.position;
            faketouch.deltaTime = touch.deltaTime;
            faketouch.deltaPosition = touch.deltaPosition;
            faketouch.phase = phase;
            faketouch.tapCount = touch.tapCount;
            // From here on every property reads the fake copy until Fake is set back to false.
            Fake = true;
        }
    }

    /// <summary>
    /// A plain settable mirror of the Touch members that MTouchItem reads.
    /// </summary>
    public struct MFakeTouch {
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int fingerId { get; set; }
        public TouchPhase phase { get; set; }
        public Vector2 position { get; set; }
        public Vector2 rawPosition { get; set; }
        public int tapCount { get; set; }
    }
}
