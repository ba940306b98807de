using System;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Media;
using System.Xml.Serialization;

namespace GetRichOrDoTA
{
    public class GameObject : IComparable<GameObject>
    {
        /// <summary>
        /// Position is kept as an AngVector2 rather than a bare Vector2.
        /// </summary>
        public AngVector2 position;
        [XmlIgnore]
        public Texture2D texture;
        /// <summary>
        /// Draw order key used by CompareTo; lower values sort first.
        /// </summary>
        public int order;
        public string textureName;
        public string type;

        ///<Summary>
        ///This property defines the look at action of this gameObject
        ///</Summary>
        public DisplayTextHS lookAction;
        public GameObject (Vector2 position, int order, string textureName)
        {
            this.position = new AngVector2(position.X, position.Y);
            this.order = order;
            this.textureName = textureName;
            type = "gameobject";
        }

        /// <summary>
        /// Needed by XmlSerializer; the texture is not saved and must be loaded again from
        /// textureName.
        /// </summary>
        public GameObject()
        {
        }

        ///<summary>Compares game objects by their order.</summary>
        ///<returns>-1 if this order is lower than the passed gameObject's, 0 if both have the same order and 1 otherwise (also when the passed gameObject is null).</returns>
        public int CompareTo(GameObject go)
        {
            // Null sorts before any object, so sorting a list that holds nulls does not throw.
            if (go == null)
                return 1;

            if (order < go.order)
                return -1;
            if (order == go.order)
                return 0;

            return 1;
        }
    }
}
