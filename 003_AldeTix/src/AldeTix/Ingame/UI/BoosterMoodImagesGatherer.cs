/*
 * Tints the UI graphics under this object between a light and a dark colour whenever the shared
 * booster mood service raises its dark or light mood event. On Start it takes a per-gatherer id
 * from the service, loads the mood asset and builds its graphic list, and only then subscribes, so
 * handlers run only once the list exists. Each mood change kills and restarts one DOTween colour
 * tween per graphic. OnDestroy unsubscribes and kills the same tweens.
 */
using System.Collections.Generic;
using DG.Tweening;
using AldeTix.Services;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Ingame.UI 
{
    public class BoosterMoodImagesGatherer : MonoBehaviour
    {
        /// <summary>
        /// Pairs a graphic with the two colours it tweens to, fixed when the list is built.
        /// </summary>
        private class GraphicAndColor
        {
            public readonly Graphic Graphic;
            public Color LightColor;
            public Color DarkColor;

            public GraphicAndColor (Graphic graphic, Color lightColor, Color darkColor)
            {
                Graphic = graphic;
                LightColor = lightColor;
                DarkColor = darkColor;
            }
        }

        private const string TWEEN_ID = "moodImage";

        /// <summary>
        /// Taken from the service so tween ids from different gatherers don't clash.
        /// </summary>
        private int myID;

        private BoosterMoodService service;
        private Data.BoosterMoodSO cachedData;

        private List<GraphicAndColor> graphicsList = new List<GraphicAndColor>();

        private void Start ()
        {
            service = ServiceRegistry.Get<BoosterMoodService>();

            myID = service.AssignGatherersId();
            
            cachedData = service.GetData();
            
            CreateGraphicsMap();

            service.OnDarkMoodSet += SetDarkMood;
            service.OnLightMoodSet += SetLightMood;
        }

        private void OnDestroy ()
        {
            service.OnDarkMoodSet -= SetDarkMood;
            service.OnLightMoodSet -= SetLightMood;

            for (int i = 0; i < graphicsList.Count; i++)
            {
                // Ids are the gatherer id, the constant and the list index joined as text, e.g.
                // gatherer 2, index 0 gives "2moodImage0".
                DOTween.Kill(myID + TWEEN_ID + i, false);
            }
        }

        private void CreateGraphicsMap()
        {
            // Inactive children are included, so graphics hidden at Start still get tinted later.
            Graphic[] graphics = GetComponentsInChildren<Graphic>(true);

            for (int i = 0; i < graphics.Length; i++)
            {
                BoosterMoodException exception = graphics[i].GetComponent<BoosterMoodException>();

                if (exception != null && exception.Exclude)
                    continue;

                // Without an exception, the graphic's colour at Start is its light colour, and the
                // asset's darkMoodColor is its dark colour.
                Color lightColor = exception != null && exception.UseCustomLightColor ? exception.LightColor : graphics[i].color;
                Color darkColor = exception != null && exception.UseCustomDarkColor ? exception.DarkColor : cachedData.darkMoodColor;
                graphicsList.Add(new GraphicAndColor(graphics[i], lightColor, darkColor));
            }
        }

        private void SetLightMood()
        {
            int count = 0;
            foreach (GraphicAndColor graphicAndColor in graphicsList)
            {
                // Stops any running tween without completing it, so the new tween starts from the
                // current colour.
                DOTween.Kill(myID + TWEEN_ID + count, false);
                graphicAndColor.Graphic.DOColor(graphicAndColor.LightColor, cachedData.moodTransitionSpeed).SetId(myID + TWEEN_ID + count);
                count++;
            }
        }

        private void SetDarkMood()
        {
            int count = 0;
            foreach (GraphicAndColor graphicAndColor in graphicsList)
            {
                DOTween.Kill(myID + TWEEN_ID + count, false);
                graphicAndColor.Graphic.DOColor(graphicAndColor.DarkColor, cachedData.moodTransitionSpeed).SetId(myID + TWEEN_ID + count);
                count++;
            }
        }
    }
}
