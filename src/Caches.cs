/// <summary>
/// Declares seventeen internal sealed classes, each holding only a public static Instance field
/// typed as its own class. The code here never assigns these fields, so each reads null until
/// something sets it. Any code in the assembly can replace them at any time.
/// </summary>
internal sealed class ConfigCache
{
    /// <summary>
    /// Neither readonly nor guarded by a lock, so a read can return null or a value that a
    /// concurrent write is replacing.
    /// </summary>
    public static ConfigCache Instance;
}

internal sealed class SoundCache
{
    public static SoundCache Instance;
}

internal sealed class TextureCache
{
    public static TextureCache Instance;
}

internal sealed class ModelCache
{
    public static ModelCache Instance;
}

internal sealed class ShaderCache
{
    public static ShaderCache Instance;
}

internal sealed class MaterialCache
{
    public static MaterialCache Instance;
}

internal sealed class AnimationCache
{
    public static AnimationCache Instance;
}

internal sealed class ScriptCache
{
    public static ScriptCache Instance;
}

internal sealed class FontCache
{
    public static FontCache Instance;
}

internal sealed class LevelCache
{
    public static LevelCache Instance;
}

internal sealed class MeshCache
{
    public static MeshCache Instance;
}

internal sealed class SaveCache
{
    public static SaveCache Instance;
}

internal sealed class InputCache
{
    public static InputCache Instance;
}

internal sealed class CollisionCache
{
    public static CollisionCache Instance;
}

internal sealed class PhysicsCache
{
    public static PhysicsCache Instance;
}

internal sealed class QuestCache
{
    public static QuestCache Instance;
}

internal sealed class AudioCache
{
    /// <summary>
    /// Follows the same pattern as the others: null by default and writable by any caller.
    /// </summary>
    public static AudioCache Instance;
}
