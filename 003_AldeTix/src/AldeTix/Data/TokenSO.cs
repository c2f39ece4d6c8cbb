/*
 * Holds token sprites and colors assigned in the Unity inspector. On Init, it builds three lookup
 * tables that map each of six token colors to a stamp sprite for the line killer, area killer and
 * rainbow kinds. The private stamp fields feed only those tables, while every other sprite and
 * color is a public field used as assigned. The tables are null until Init runs, and unlike the
 * box tables they have no None or Any key.
 */
using System.Collections.Generic;
using UnityEngine.Serialization;
using System;
using DG.Tweening;
using UnityEngine;
using Object = UnityEngine.Object;

namespace AldeTix.Data
{
    /// <summary>
    /// Registers a Match3/TokenSO item in the editor's Assets &gt; Create menu for making this
    /// asset.
    /// </summary>
    [CreateAssetMenu( fileName = "TokenSO", menuName = "Match3/TokenSO" )]

    public class TokenSO : ScriptableObject
    {
        /// <summary>
        /// The array lengths come from the inspector, so code that indexes past what was assigned
        /// gets IndexOutOfRangeException.
        /// </summary>
        public Sprite[] NormalSpritesFront;
        public Sprite[] NormalStamps;

        [Space]
        [SerializeField] Sprite lineKillerStampBlue;
        [SerializeField] Sprite lineKillerStampGreen;
        [SerializeField] Sprite lineKillerStampPurple;
        [SerializeField] Sprite lineKillerStampYellow;
        [SerializeField] Sprite lineKillerStampRed;
        [SerializeField] Sprite lineKillerStampOrange;

        [SerializeField] Sprite areaKillerStampBlue;
        [SerializeField] Sprite areaKillerStampGreen;
        [SerializeField] Sprite areaKillerStampPurple;
        [SerializeField] Sprite areaKillerStampYellow;
        [SerializeField] Sprite areaKillerStampRed;
        [SerializeField] Sprite areaKillerStampOrange;

        [SerializeField] Sprite rainbowStampBlue;
        [SerializeField] Sprite rainbowStampGreen;
        [SerializeField] Sprite rainbowStampPurple;
        [SerializeField] Sprite rainbowStampYellow;
        [SerializeField] Sprite rainbowStampRed;
        [SerializeField] Sprite rainbowStampOrange;

        [Space]
        public Dictionary< TokenColorId, Sprite > LineKillerStampsMap;
        public Dictionary< TokenColorId, Sprite > AreaKillerStampsMap;
        public Dictionary< TokenColorId, Sprite > RainbowStampsMap;
        public Sprite IngredientSprite;
        public Sprite BigIngredientSprite;

        [Space]
        public Sprite CanToss;

        [Space]
        public Sprite MugSprite;
        public Sprite MugBlueSprite;
        public Sprite MugGreenSprite;
        public Sprite MugYellowSprite;
        public Sprite MugPurpleSprite;
        public Sprite MugRedSprite;
        public Sprite MugOrangeSprite;

        [Space]
        public Sprite CandleWhiteSprite;
        public Sprite CandleOnWhiteSprite;
        public Sprite CandleBlueSprite;
        public Sprite CandleOnBlueSprite;
        public Sprite CandleGreenSprite;
        public Sprite CandleOnGreenSprite;
        public Sprite CandleYellowSprite;
        public Sprite CandleOnYellowSprite;
        public Sprite CandlePurpleSprite;
        public Sprite CandleOnPurpleSprite;
        public Sprite CandleRedSprite;
        public Sprite CandleOnRedSprite;
        public Sprite CandleOrangeSprite;
        public Sprite CandleOnOrangeSprite;

        [Space]
        public Sprite[] KeySprites;

        [Space]
        public Sprite Grass1Live;
        public Sprite Grass2Lives;
        public Sprite VerticalSlicer;
        public Sprite HorizontalSlicer;
        public Sprite Bomb;
        /// <summary>
        /// Six rainbow sprites, one per token color; these are separate fields and are not put in
        /// RainbowStampsMap.
        /// </summary>
        public Sprite RainbowBlue;
        public Sprite RainbowGreen;
        public Sprite RainbowRed;
        public Sprite RainbowYellow;
        public Sprite RainbowPurple;
        public Sprite RainbowOrange;
        public Sprite VerticalSwitchyRocket;
        public Sprite HorizontalSwitchyRocket;
        /// <summary>
        /// These token colors are separate from the color fields on BoxesSO; neither asset's code
        /// reads the other's values.
        /// </summary>
        public Color PurpleTokenColor;
        public Color YellowTokenColor;
        public Color BlueTokenColor;
        public Color GreenTokenColor;
        public Color RedTokenColor;
        public Color OrangeTokenColor;

        [Space]
        public Sprite ArmoredBlueSprite;
        public Sprite ArmoredGreenSprite;
        public Sprite ArmoredYellowSprite;
        public Sprite ArmoredPurpleSprite;
        public Sprite ArmoredRedSprite;
        public Sprite ArmoredOrangeSprite;

        [Space]
        public Sprite WildcardBlueSprite;
        public Sprite WildcardGreenSprite;
        public Sprite WildcardYellowSprite;
        public Sprite WildcardPurpleSprite;
        public Sprite WildcardRedSprite;
        public Sprite WildcardOrangeSprite;

        /// <summary>
        /// FormerlySerializedAs makes Unity load a value stored under the name GasStove into
        /// GasStoveState1, so assets saved with that name keep their sprite; removing it would
        /// leave those assets with null here.
        /// </summary>
        [Space]
        [FormerlySerializedAs( "GasStove" )]
        public Sprite GasStoveState1;
        public Sprite GasStoveState2;
        public Sprite Berry;

        public Sprite Pinata;
        public Sprite BigPinata;

        public Sprite SpreadingJelly;

        public Sprite MarmaladeJar;

        public Sprite Platter;

        [Space]
        public Sprite PaintableBreaker;
        public Sprite PaintableBreakerPurple;
        public Sprite PaintableBreakerYellow;
        public Sprite PaintableBreakerBlue;
        public Sprite PaintableBreakerGreen;
        public Sprite PaintableBreakerRed;
        public Sprite PaintableBreakerOrange;
        public Sprite PaintableBreakerRainbow;

        [Space]
        [Header( "Flying goal views" )]
        public Sprite PurpleTokenFlyViewSprite;
        public Sprite YellowTokenFlyViewSprite;
        public Sprite BlueTokenFlyViewSprite;
        public Sprite GreenFlyViewSprite;
        public Sprite RedTokenFlyViewSprite;
        public Sprite OrangeTokenFlyViewSprite;
        public Sprite GasStoveFlyViewSprite;

        [Space]
        [Header( "Color bottles" )]
        public Sprite ColorBottlePurple;
        public Sprite ColorBottleYellow;
        public Sprite ColorBottleBlue;
        public Sprite ColorBottleGreen;
        public Sprite ColorBottleRed;
        public Sprite ColorBottleOrange;

        /// <summary>
        /// Replaces all three tables with new dictionaries on each call, so repeated calls do not
        /// hit Dictionary.Add's duplicate-key exception; a stamp left unassigned becomes a null
        /// value rather than a missing key.
        /// </summary>
        public void Init()
        {
            LineKillerStampsMap = new Dictionary< TokenColorId, Sprite >();
            LineKillerStampsMap.Add( TokenColorId.Blue, lineKillerStampBlue );
            LineKillerStampsMap.Add( TokenColorId.Green, lineKillerStampGreen );
            LineKillerStampsMap.Add( TokenColorId.Purple, lineKillerStampPurple );
            LineKillerStampsMap.Add( TokenColorId.Yellow, lineKillerStampYellow );
            LineKillerStampsMap.Add( TokenColorId.Red, lineKillerStampRed );
            LineKillerStampsMap.Add( TokenColorId.Orange, lineKillerStampOrange );

            AreaKillerStampsMap = new Dictionary< TokenColorId, Sprite >();
            AreaKillerStampsMap.Add( TokenColorId.Blue, areaKillerStampBlue );
            AreaKillerStampsMap.Add( TokenColorId.Green, areaKillerStampGreen );
            AreaKillerStampsMap.Add( TokenColorId.Purple, areaKillerStampPurple );
            AreaKillerStampsMap.Add( TokenColorId.Yellow, areaKillerStampYellow );
            AreaKillerStampsMap.Add( TokenColorId.Red, areaKillerStampRed );
            AreaKillerStampsMap.Add( TokenColorId.Orange, areaKillerStampOrange );

            // Covers the same six colors; for example, RainbowStampsMap[TokenColorId.Orange]
            // returns rainbowStampOrange.
            RainbowStampsMap = new Dictionary< TokenColorId, Sprite >();
            RainbowStampsMap.Add( TokenColorId.Blue, rainbowStampBlue );
            RainbowStampsMap.Add( TokenColorId.Green, rainbowStampGreen );
            RainbowStampsMap.Add( TokenColorId.Purple, rainbowStampPurple );
            RainbowStampsMap.Add( TokenColorId.Yellow, rainbowStampYellow );
            RainbowStampsMap.Add( TokenColorId.Red, rainbowStampRed );
            RainbowStampsMap.Add( TokenColorId.Orange, rainbowStampOrange );
        }
    }
}
