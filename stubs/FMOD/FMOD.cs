// Stand-in for the FMOD low-level types the Studio API uses (FMOD: RESULT, VECTOR, ATTRIBUTES_3D).
namespace FMOD
{
    public enum RESULT { OK, ERR_INVALID_HANDLE = 30, ERR_EVENT_NOTFOUND = 74, ERR_INVALID_PARAM = 31 }

    public struct VECTOR { public float x, y, z; }

    public struct ATTRIBUTES_3D { public VECTOR position, velocity, forward, up; }
}
