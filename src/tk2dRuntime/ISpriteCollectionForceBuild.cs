using UnityEngine;

namespace tk2dRuntime
{
    // Implemented by any object that may force a rebuild
    public interface ISpriteCollectionForceBuild
    {
        /// <summary>
        /// Reports whether this object depends on the given collection.
        /// </summary>
        bool UsesSpriteCollection(tk2dSpriteCollectionData spriteCollection);
        void ForceBuild();
    }
}
