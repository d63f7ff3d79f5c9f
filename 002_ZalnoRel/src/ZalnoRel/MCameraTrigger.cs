/*
 * Describes a camera trigger target as a plain value struct. It also keeps one static current
 * instance that any code can read or replace. Nothing here applies it to a camera.
 */
namespace ZalnoRel
{
    public class MCameraTrigger
    {
        /// <summary>
        /// Shared by all callers. Because it is a struct property, reading it yields a copy, so
        /// changing one field means assigning the whole value back.
        /// </summary>
        public static MCameraTriggerData CurrentTriggerData { get; set; }

        public struct MCameraTriggerData
        {
            public ulong instanceId;
            public float rotX;
            public float rotY;
            public float dis;
            public float rotXSpeed;
            public float rotYSpeed;
            public float disSpeed;
            public bool canRotate;
            public float offsetSpeed;

            /// <summary>
            /// offsetSpeed defaults to 5, the same value CameraTrgData fixes for ORG_OFFSET_SPEED.
            /// </summary>
            public MCameraTriggerData(ulong instanceId, float rotX, float rotY, float dis, float rotXSpeed, float rotYSpeed, float disSpeed, bool canRotate, float offsetSpeed = 5f)
            {
                this.instanceId = instanceId;
                this.rotX = rotX;
                this.rotY = rotY;
                this.dis = dis;
                this.rotXSpeed = rotXSpeed;
                this.rotYSpeed = rotYSpeed;
                this.disSpeed = disSpeed;
                this.canRotate = canRotate;
                this.offsetSpeed = offsetSpeed;
            }
        }
    }
}
