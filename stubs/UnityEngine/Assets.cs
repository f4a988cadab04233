// Stand-in for Unity (UnityEngine): Resources, textures, meshes, materials, the immediate-mode
// renderer and audio. Resources.Load reads the files shipped in the game's Resources folder;
// drawing and sounds are written to StandInLog instead of a screen and a speaker.
using System;
using System.IO;
using System.Globalization;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width;
        public int height;
    }

    public class Texture2D : Texture
    {
    }

    public class TextAsset : Object
    {
        public string text { get; internal set; }
    }

    public class AudioClip : Object
    {
    }

    public class Shader : Object
    {
        /// <summary>
        /// Unity returns null for a shader it cannot find; this stub always makes one with the
        /// given name.
        /// </summary>
        public static Shader Find(string aName) { return new Shader { name = aName }; }
    }

    public class Material : Object
    {
        internal static Material mPass;

        public Material(Shader aShader) { }
        public Texture mainTexture;
        public Color color = Color.white;

        /// <summary>
        /// This stub always returns true and only records the material for DrawMeshNow's log, where
        /// Unity activates it for drawing.
        /// </summary>
        public bool SetPass(int aPass)
        {
            mPass = this;
            return true;
        }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices;
        public Vector2[] uv;
        public int[] triangles;
        public Vector3[] normals;
        public Color[] colors;

        /// <summary>
        /// Empty here, where Unity recomputes the bounds from the vertices.
        /// </summary>
        public void RecalculateBounds()
        {
        }
    }

    public static class Graphics
    {
        // One log line a draw: texture, position (Unity's, y up), angle in degrees, the quad's size,
        // its centre relative to the position, the u range of its upper edge and its alpha.
        public static void DrawMeshNow(Mesh aMesh, Vector3 aPosition, Quaternion aRotation)
        {
            Material tM = Material.mPass;
            string tTex = tM != null && tM.mainTexture != null ? tM.mainTexture.name : "-";
            Vector3[] tV = aMesh.vertices;
            StandInLog.Drawn.Add(string.Format(CultureInfo.InvariantCulture,
                "draw {0} at {1:0.#},{2:0.#} angle {3:0.#} size {4:0.#}x{5:0.#} offset {6:0.#},{7:0.#} uv {8:0.##}-{9:0.##} alpha {10:0.##}",
                tTex, aPosition.x + 0f, aPosition.y + 0f, aRotation.angleAboutMinusZ() + 0f,
                tV[1].x - tV[0].x, tV[0].y - tV[2].y, (tV[0].x + tV[3].x) / 2 + 0f, (tV[0].y + tV[3].y) / 2 + 0f,
                aMesh.uv[0].x, aMesh.uv[1].x, aMesh.colors[0].a));
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public float volume = 1;

        public void Play()
        {
            StandInLog.Played.Add("play " + (clip != null ? clip.name : "-") + (loop ? " (loop)" : ""));
        }

        public void Stop()
        {
            StandInLog.Played.Add("stop " + (clip != null ? clip.name : "-"));
        }
    }

    public static class Resources
    {
        // Where the game's Resources folder was copied beside the program.
        public static string Folder = Path.Combine(AppContext.BaseDirectory, "Resources");

        static readonly string[] mExtensions = { "", ".png", ".bytes", ".xml", ".txt", ".wav" };

        public static Object Load(string aPath, Type aType)
        {
            foreach (string tExt in mExtensions)
            {
                string tFile = Path.Combine(Folder, aPath + tExt);
                if (!File.Exists(tFile))
                {
                    continue;
                }
                string tName = Path.GetFileNameWithoutExtension(aPath);
                if (aType == typeof(TextAsset))
                {
                    return new TextAsset { name = tName, text = File.ReadAllText(tFile) };
                }
                if (aType == typeof(AudioClip))
                {
                    return new AudioClip { name = tName };
                }
                if (typeof(Texture).IsAssignableFrom(aType))
                {
                    byte[] tPng = File.ReadAllBytes(tFile);
                    if (tPng.Length < 24)
                    {
                        return null;
                    }
                    // Unity decodes the whole image; this reads only the PNG header's width and
                    // height.
                    return new Texture2D { name = tName, width = bigEndian(tPng, 16), height = bigEndian(tPng, 20) };
                }
            }
            return null;
        }

        static int bigEndian(byte[] aData, int aAt)
        {
            return (aData[aAt] << 24) | (aData[aAt + 1] << 16) | (aData[aAt + 2] << 8) | aData[aAt + 3];
        }
    }
}
