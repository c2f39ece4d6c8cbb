/*
 * Holds box and gift box sprites plus colors assigned in the Unity inspector. When Init runs, it
 * turns the sprites into six lookup tables from TokenColorId to Sprite, one pair of tables for
 * each lives count from one to three. The public dictionaries are null until Init runs, because
 * Unity does not serialize Dictionary fields. Every table has the same eight keys, six colors plus
 * None and Any, and each Any entry is the shared RainbowBox sprite.
 */
using UnityEngine;
using UnityEngine.Serialization;
using System.Collections.Generic;

namespace AldeTix.Data
{
    /// <summary>
    /// Adds a Match3/BoxesSO entry to the editor's Assets &gt; Create menu, so the asset is created
    /// there and filled in through the inspector.
    /// </summary>
    [ CreateAssetMenuAttribute( fileName = "BoxesSO", menuName = "Match3/BoxesSO" ) ]
    
    public class BoxesSO : ScriptableObject
    {
        /// <summary>
        /// Box sprites per color for one life, and plain box sprites for one to three lives;
        /// colored boxes have no two- or three-life sprites of their own.
        /// </summary>
        [Space]
        [SerializeField] Sprite boxNormal1Live;
        [SerializeField] Sprite boxBlue1Live;
        [SerializeField] Sprite boxGreen1Live;
        [SerializeField] Sprite boxPurple1Live;
        [SerializeField] Sprite boxYellow1Live;
        [SerializeField] Sprite boxRed1Live;
        [SerializeField] Sprite boxOrange1Live;
        [SerializeField] Sprite boxNormal2Lives;
        [SerializeField] Sprite boxNormal3Lives;

        [Space]
        public Dictionary< TokenColorId, Sprite > Box1LiveMap;
        public Dictionary< TokenColorId, Sprite > Box2LivesMap;
        public Dictionary< TokenColorId, Sprite > Box3LivesMap;

        [Space]
        public Color ColorlessColor;
        public Color PurpleColor;
        public Color YellowColor;
        public Color BlueColor;
        public Color GreenColor;
        public Color RedColor;
        public Color OrangeColor;
        /// <summary>
        /// Used as the value for TokenColorId.Any in all six tables, whatever the lives count.
        /// </summary>
        public Sprite RainbowBox;

        [Space]
        [Header( "Gift boxes" )]
        [SerializeField] Sprite giftBoxNormal1Live;
        [SerializeField] Sprite giftBoxNormal2Lives;
        [SerializeField] Sprite giftBoxNormal3Lives;

        [SerializeField] Sprite giftBoxBlue1Live;
        [SerializeField] Sprite giftBoxBlue2Lives;
        [SerializeField] Sprite giftBoxBlue3Lives;

        [SerializeField] Sprite giftBoxGreen1Live;
        [SerializeField] Sprite giftBoxGreen2Lives;
        [SerializeField] Sprite giftBoxGreen3Lives;

        [SerializeField] Sprite giftBoxPurple1Live;
        [SerializeField] Sprite giftBoxPurple2Lives;
        [SerializeField] Sprite giftBoxPurple3Lives;

        [SerializeField] Sprite giftBoxYellow1Live;
        [SerializeField] Sprite giftBoxYellow2Lives;
        [SerializeField] Sprite giftBoxYellow3Lives;

        [SerializeField] Sprite giftBoxRed1Live;
        [SerializeField] Sprite giftBoxRed2Lives;
        [SerializeField] Sprite giftBoxRed3Lives;

        [SerializeField] Sprite giftBoxOrange1Live;
        [SerializeField] Sprite giftBoxOrange2Lives;
        [SerializeField] Sprite giftBoxOrange3Lives;
        
        /// <summary>
        /// Built by Init from the gift box fields, with the same null-before-Init rule as the box
        /// tables.
        /// </summary>
        public Dictionary< TokenColorId, Sprite > GiftBox1LiveMap;
        public Dictionary< TokenColorId, Sprite > GiftBox2LivesMap;
        public Dictionary< TokenColorId, Sprite > GiftBox3LivesMap;

        [Space]
        [Range( 0, 5 )]
        public int breakingStageThreshold = 1;

        /// <summary>
        /// Creates fresh dictionaries on every call, so a second call replaces the tables instead
        /// of failing on Dictionary.Add's duplicate-key exception. Unassigned sprite fields are
        /// stored as null values, and indexing with a key outside these eight throws
        /// KeyNotFoundException.
        /// </summary>
        public void Init()
        {
            Box1LiveMap = new Dictionary< TokenColorId, Sprite >();
            Box1LiveMap.Add( TokenColorId.Blue, boxBlue1Live );
            Box1LiveMap.Add( TokenColorId.Green, boxGreen1Live );
            Box1LiveMap.Add( TokenColorId.Purple, boxPurple1Live );
            Box1LiveMap.Add( TokenColorId.Yellow, boxYellow1Live );
            Box1LiveMap.Add( TokenColorId.Red, boxRed1Live );
            Box1LiveMap.Add( TokenColorId.Orange, boxOrange1Live );
            Box1LiveMap.Add( TokenColorId.None, boxNormal1Live );
            Box1LiveMap.Add( TokenColorId.Any, RainbowBox );

            Box2LivesMap = new Dictionary< TokenColorId, Sprite >();
            // Colored entries reuse the one-life sprites, so Box2LivesMap[TokenColorId.Red]
            // returns boxRed1Live, the same sprite as Box1LiveMap[TokenColorId.Red].
            Box2LivesMap.Add( TokenColorId.Blue, boxBlue1Live );
            Box2LivesMap.Add( TokenColorId.Green, boxGreen1Live );
            Box2LivesMap.Add( TokenColorId.Purple, boxPurple1Live );
            Box2LivesMap.Add( TokenColorId.Yellow, boxYellow1Live );
            Box2LivesMap.Add( TokenColorId.Red, boxRed1Live );
            Box2LivesMap.Add( TokenColorId.Orange, boxOrange1Live );
            // The None entry is the only one that differs between the three box tables:
            // boxNormal1Live, boxNormal2Lives and boxNormal3Lives.
            Box2LivesMap.Add( TokenColorId.None, boxNormal2Lives );
            Box2LivesMap.Add( TokenColorId.Any, RainbowBox );

            Box3LivesMap = new Dictionary< TokenColorId, Sprite >();
            Box3LivesMap.Add( TokenColorId.Blue, boxBlue1Live );
            Box3LivesMap.Add( TokenColorId.Green, boxGreen1Live );
            Box3LivesMap.Add( TokenColorId.Purple, boxPurple1Live );
            Box3LivesMap.Add( TokenColorId.Yellow, boxYellow1Live );
            Box3LivesMap.Add( TokenColorId.Red, boxRed1Live );
            Box3LivesMap.Add( TokenColorId.Orange, boxOrange1Live );
            Box3LivesMap.Add( TokenColorId.None, boxNormal3Lives );
            Box3LivesMap.Add( TokenColorId.Any, RainbowBox );

            GiftBox1LiveMap = new Dictionary< TokenColorId, Sprite >();
            GiftBox1LiveMap.Add( TokenColorId.Blue, giftBoxBlue1Live );
            GiftBox1LiveMap.Add( TokenColorId.Green, giftBoxGreen1Live );
            GiftBox1LiveMap.Add( TokenColorId.Purple, giftBoxPurple1Live );
            GiftBox1LiveMap.Add( TokenColorId.Yellow, giftBoxYellow1Live );
            GiftBox1LiveMap.Add( TokenColorId.Red, giftBoxRed1Live );
            GiftBox1LiveMap.Add( TokenColorId.Orange, giftBoxOrange1Live );
            GiftBox1LiveMap.Add( TokenColorId.None, giftBoxNormal1Live );
            GiftBox1LiveMap.Add( TokenColorId.Any, RainbowBox );

            GiftBox2LivesMap = new Dictionary< TokenColorId, Sprite >();
            // Gift box tables take the per-lives sprite for every color, so
            // GiftBox2LivesMap[TokenColorId.Red] is giftBoxRed2Lives.
            GiftBox2LivesMap.Add( TokenColorId.Blue, giftBoxBlue2Lives );
            GiftBox2LivesMap.Add( TokenColorId.Green, giftBoxGreen2Lives );
            GiftBox2LivesMap.Add( TokenColorId.Purple, giftBoxPurple2Lives );
            GiftBox2LivesMap.Add( TokenColorId.Yellow, giftBoxYellow2Lives );
            GiftBox2LivesMap.Add( TokenColorId.Red, giftBoxRed2Lives );
            GiftBox2LivesMap.Add( TokenColorId.Orange, giftBoxOrange2Lives );
            GiftBox2LivesMap.Add( TokenColorId.None, giftBoxNormal2Lives );
            GiftBox2LivesMap.Add( TokenColorId.Any, RainbowBox );

            GiftBox3LivesMap = new Dictionary< TokenColorId, Sprite >();
            GiftBox3LivesMap.Add( TokenColorId.Blue, giftBoxBlue3Lives );
            GiftBox3LivesMap.Add( TokenColorId.Green, giftBoxGreen3Lives );
            GiftBox3LivesMap.Add( TokenColorId.Purple, giftBoxPurple3Lives );
            GiftBox3LivesMap.Add( TokenColorId.Yellow, giftBoxYellow3Lives );
            GiftBox3LivesMap.Add( TokenColorId.Red, giftBoxRed3Lives );
            GiftBox3LivesMap.Add( TokenColorId.Orange, giftBoxOrange3Lives );
            GiftBox3LivesMap.Add( TokenColorId.None, giftBoxNormal3Lives );
            GiftBox3LivesMap.Add( TokenColorId.Any, RainbowBox );
        }
    }
}
