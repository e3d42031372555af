// Stand-ins for DG.Tweening and UnityEngine.Video: the scripts only name them in using lines, so
// each is an empty namespace of this compilation.
namespace DG.Tweening
{
}

namespace UnityEngine.Video
{
}
