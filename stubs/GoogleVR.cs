// Stand-in for the Google VR SDK types that src/ names and calls nothing of: empty declarations.
public class GvrBaseArmModel
{
}

public class GvrControllerInputDevice
{
}

namespace Gvr.Internal
{
    public struct HeadsetState
    {
    }
}
