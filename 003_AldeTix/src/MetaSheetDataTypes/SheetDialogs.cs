/*
 * Holds a fixed table of dialog lines as Dialogs rows and hands them out by position, by character
 * key, at random or one by one through an enumerator. Init builds the private row array from
 * literal constructor calls, one per line of text, and every other member depends on the order it
 * sets. Until Init runs, the array is 204 null slots. The int indexer and the named properties
 * read fixed slots, while the string indexer and ContainsKey scan from the start and compare
 * characterId. All readers, including the nested enumerator, share that one array, so when Init
 * replaces it every accessor and any loop still running sees the new rows on its next read.
 */
namespace MetaSheetDataTypes {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;
    using System.Linq;
    
    /// <summary>
    /// Implements only the non-generic IEnumerable, so foreach yields object, and a loop written as
    /// foreach (Dialogs d in sheet) casts each element. Nothing here is static, so each instance
    /// has its own row array and needs its own Init call before its rows are read.
    /// </summary>
    public class SheetDialogs : IEnumerable {
        /// <summary>
        /// Public, writable timestamp kept with the sheet; no member of this class reads or updates
        /// it.
        /// </summary>
        public DateTime updated = new DateTime(2018, 11, 30, 0, 12, 6);
        /// <summary>
        /// Names the ten columns as "type Name" text, in the same order as the ten arguments of
        /// every Dialogs construction in Init: eight strings, then the bool at index 8, then the
        /// string QuestId. Only the array reference is readonly, so callers can still overwrite its
        /// elements. No member here reads these labels, so nothing in this class enforces that they
        /// match the constructor arguments.
        /// </summary>
        public readonly string[] labels = new string[] {
                "string CharacterId",
                "string Emotion",
                "string Position",
                "string Text",
                "string Behavior",
                "string SecondCharBehavior",
                "string SecondChar",
                "string SecondCharExpression",
                "bool ShowBackground",
                "string QuestId" };
        /// <summary>
        /// The single store behind every reader. It starts as 204 null slots, so before Init,
        /// Length already reports 204 while the int indexer, the named properties and Random return
        /// null. The string indexer and ContainsKey read characterId from each slot, so they need
        /// Init to have run first. Init assigns a new array rather than filling these slots.
        /// </summary>
        Dialogs[] _rows = new Dialogs[204];
        /// <summary>
        /// Builds no rows, and nothing in this class calls Init, so the caller must call Init after
        /// construction before reading any row.
        /// </summary>
        public SheetDialogs () { }
        /// <summary>
        /// Creates a fresh array of new Dialogs objects, one per literal call, and stores it in
        /// _rows in a single assignment. A second call replaces the array again: rows fetched
        /// before it remain the old objects and are no longer part of the sheet. The literal order
        /// fixes every index. The named properties below return hard-coded slots, so inserting,
        /// removing or moving one line shifts what every later property returns, and nothing checks
        /// that a property's name still matches its row.
        /// </summary>
        public void Init () {
            // Each row passes, in label order: character key, emotion, Left or Right position,
            // text, behavior, second-character behavior, second-character key, second-character
            // expression, the ShowBackground flag and the quest key. Rows whose second behavior is
            // NotVisible pass "-" for the second character and its expression. Rows using
            // SlideInListening, Listening or SlideOut name the other speaker there. Every row
            // passes false for the flag, and some tutorial rows pass string.Empty as quest key.
            // Text containing ::NAME:: is stored verbatim, and this class performs no substitution
            // on it.
            _rows = new Dialogs[]{
                    new Dialogs("Protagonist","Happy","Right","Tap a group of 9 pieces to create a Cupcake","SlideIn","NotVisible","-","-",false,"s_ingm_tut_4"),
                    new Dialogs("Protagonist","Happy","Right","Sweet! Now tap the Cupcake to collect all the pieces of that color!","SlideIn","NotVisible","-","-",false,"s_ingm_tut_4"),
                    new Dialogs("Protagonist","Happy","Right","Tap power-ups that are next to each other to combine them for an even more powerful explosion!","SlideIn","NotVisible","-","-",false,"s_ingm_tut_5"),
                    new Dialogs("Protagonist","Happy","Right","Tap pieces next to the Mugs to clear them","SlideIn","NotVisible","-","-",false,string.Empty),
                    new Dialogs("Protagonist","Happy","Right","Tap pieces inside the Bubbles to collect them","SlideIn","NotVisible","-","-",false,string.Empty),
                    new Dialogs("Protagonist","Happy","Right","Drop Pepper Shakers to the bottom of the level to collect them.","SlideIn","NotVisible","-","-",false,string.Empty),
                    new Dialogs("Protagonist","Happy","Right","Tap pieces next to the Boxes to clear them.","SlideIn","NotVisible","-","-",false,string.Empty),
                    new Dialogs("Protagonist","Happy","Right","Cake slices can only be cleared with a Bottle Rocket or a Soda Bomb","SlideIn","NotVisible","-","-",false,string.Empty),
                    new Dialogs("Protagonist","Happy","Right","Tap pieces next to the Berry Baskets to collect Berries.","SlideIn","NotVisible","-","-",false,string.Empty),
                    new Dialogs("Protagonist","Happy","Right","Tap pieces next to Popcorn to pop them. Do it a second time to clear them","SlideIn","NotVisible","-","-",false,string.Empty),
                    new Dialogs("Protagonist","Happy","Right","Tap pieces next to Grass to clear it before it spreads","SlideIn","NotVisible","-","-",false,string.Empty),
                    new Dialogs("Protagonist","Happy","Right","Tap pieces next to Color Boxes of the same color to clear them","SlideIn","NotVisible","-","-",false,string.Empty),
                    new Dialogs("Protagonist","Happy","Right","Tap pieces next to Color Mugs of the same color to clear them","SlideIn","NotVisible","-","-",false,string.Empty),
                    new Dialogs("Protagonist","Happy","Left","Tap to select the Spoon, then tap any piece to collect it","SlideIn","NotVisible","-","-",false,string.Empty),
                    new Dialogs("Protagonist","Happy","Left","Tap to select the Pizza Slicer, then tap any piece to clear the whole row","SlideIn","NotVisible","-","-",false,string.Empty),
                    new Dialogs("Protagonist","Happy","Left","Tap to select the Spatula, then tap any piece to clear the whole column","SlideIn","NotVisible","-","-",false,string.Empty),
                    new Dialogs("Protagonist","Happy","Left","Tap to select the Whisk, then tap any piece to shuffle the color pieces","SlideIn","NotVisible","-","-",false,string.Empty),
                    new Dialogs("Protagonist","Happy","Left","You can start the level with any of these powerful boosters.","SlideIn","NotVisible","-","-",false,string.Empty),
                    new Dialogs("Protagonist","Happy","Right","Tap 2 or more pieces of the same color to collect them.","SlideIn","NotVisible","-","-",false,"s_ingm_tut_1"),
                    new Dialogs("Protagonist","Happy","Right","Collect all of the pieces in the Goal to complete the level!","Speaking","NotVisible","-","-",false,"s_ingm_tut_2"),
                    new Dialogs("Protagonist","Happy","Right","Tap a group of 5 pieces to create a Bottle Rocket.","SlideIn","NotVisible","-","-",false,"s_ingm_tut_3"),
                    new Dialogs("Protagonist","Happy","Right","Cool! Now tap the Bottle Rocket to clear a whole row of pieces!","Speaking","NotVisible","-","-",false,"s_ingm_tut_4"),
                    new Dialogs("Protagonist","Happy","Left","Oh! You're here early! The kitchen crew told me you were starting today, but they didn't say when exactly!","SlideIn","NotVisible","-","-",false,"s0001"),
                    new Dialogs("Protagonist","Happy","Left","I'm Simone, one of the line cooks. What's your name?","Speaking","NotVisible","-","-",false,"s0001"),
                    new Dialogs("Protagonist","Happy","Left","Great to meet you, ::NAME::! Sorry you had to get up at way-too-early o'clock, but I guess that's the restaurant biz, yeah?","Speaking","NotVisible","-","-",false,"s0001"),
                    new Dialogs("Protagonist","Happy","Left","I'm always early! Honestly, I kinda think I love cooking so much, I'd probably do it for free.","Speaking","NotVisible","-","-",false,"s0001"),
                    new Dialogs("Protagonist","Embarrassed","Left","Umm, but don't tell my boss I said that.","Speaking","NotVisible","-","-",false,"s0001"),
                    new Dialogs("Protagonist","Idle","Left","Let's go inside. I can't wait to show you the kitchen...","Speaking","NotVisible","-","-",false,"s0001"),
                    new Dialogs("Protagonist","Surprised","Left","YIKES! Where's all this smoke coming from? We gotta clear it out, pronto!","Speaking","NotVisible","-","-",false,"s0001"),
                    new Dialogs("Protagonist","Happy","Left","Okay. Let's air the room now!","SlideIn","NotVisible","-","-",false,"s0001"),
                    new Dialogs("Protagonist","Happy","Left","Whew. That's better. Looks like someone left a pan on the stove!","Speaking","NotVisible","-","-",false,"s0001"),
                    new Dialogs("Protagonist","Idle","Left","I hope it wasn't Pierre. The Head Chef, he's wonderful! But he’s also known for being a little... um, eccentric?","Speaking","NotVisible","-","-",false,"s0001"),
                    new Dialogs("Protagonist","Idle","Left","He goes into these dream-like cooking states and creates the most amazing dishes you've ever tasted... but he destroys the kitchen in the process.","Speaking","NotVisible","-","-",false,"s0001"),
                    new Dialogs("Protagonist","Happy","Left","Like these broken shelves on the ground... Classic Pierre!  Can you give me a hand with them? They should probably be, you know, on the actual wall.","SlideIn","NotVisible","-","-",false,"s0001"),
                    new Dialogs("Protagonist","Happy","Left","Help me pick some new shelves. That way I can forever look at those shelves and think: “::NAME:: did this.”","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Embarrassed","Left","Uh. In a good way, I mean!","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Ooh! These rich creamy chocolate brown shelves look really sweet in here! Nice choice!","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Classic white with a pop of blue! Love it! Reminds me of fresh cream and blueberries!","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Soo shiny! And smooth! And easy to keep clean! Excellent pick for a fast paced kitchen like ours!","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Idle","Left","Now we can start cooking! But! Before we talk food, we've got to get this place clean. Look at this gunk on the floor! Ugh! What even is it??","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Embarrassed","Left","I'm so embarrassed! I really wanted to show this place off to you, but jeez it's a wreck.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Idle","Left","So much better. I'm still baffled about how all this happened. And where the heck is Pierre?","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","He was gonna help me put wallpaper up this morning. But I think you might be better at it.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","I mean. Pierre is a brilliant chef, but he has terrible taste.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","In colors, I mean. Not food. His taste for food is good.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","This morning has me all flustered. Guess I'm just excited you're here!","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Which is probably obvious. Okay, shutting up now.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Love the color contrast! Simple yet sophisticated!","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Yes! It's so clean and professional! Nice work!","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","I adore these soft blue tones! They might even help calm our hectic kitchen!","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","So much better! Now...where is Pierre??","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Chef","Exhausted","Right","Mmfthmm... blerrggg... blebbity...  espresso!","SlideIn","SlideInListening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Destroyed kitchen plus an incoherent Pierre...He must have been on an all-night cooking binge!","Speaking","Listening","Chef","Exhausted",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","We've gotta wake him up with some espresso! So he doesn't sleepwalk all day...that could be dangerous.","Speaking","Listening","Chef","Exhausted",false,"s0002b"),
                    new Dialogs("Chef","Idea","Right","Espresso! Thank you, I needed this. Simone, I must tell you... I am on the cusp of a vision. A culinary breakthrough is near! ","SlideIn","SlideInListening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","No, Chef Pierre, please no visions. Not again!","Speaking","Listening","Chef","Happy",false,"s0002b"),
                    new Dialogs("Chef","Happy","Right","YES! AGAIN! I have a calling! I must find a place where I will be filled with the spirit of inspiration! ","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","But we literally have an entire kitchen to prep for today! ","Speaking","Listening","Chef","Happy",false,"s0002b"),
                    new Dialogs("Chef","Happy","Right","Simone. I do not have time for prep work. I am an artist! I must follow my muse and conceive a new direction for this kitchen! Do whatever you need to do. ","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","And there goes our boss... Welp, ::NAME::, looks like it's just you and me running the kitchen today! We better get movin'!","Speaking","SlideOut","Chef","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Since Pierre said we can do whatever we need to do! I think we should start with some kitchen upgrades!","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","For instance, I think we need a new oven! Maybe something slightly more modern that doesn't burn everything you put in it!","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Between us, the old oven was not cutting it anymore. My popovers never came out right.","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","They call them Yorkshire pudding in England. But I'm not sure why. There's no pudding!","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Kind of a cruel joke, if you ask me! Well, anyway.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Like I said, I love my job. So I like to get in early and make sure everything is spic and span.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","::NAME::, I can't thank you enough for your help! Let's get these counters all straightened up.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","A really clean workspace is a joy to behold!","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Ah, poor Mr. Chilly. He's been on his last legs for about a month now.","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","But, you really can't mess around when it comes to food and refrigeration.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","So, sorry old boy, but it's time to go.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","I like for a fridge to have good insulation, plenty of storage, and a cute nickname.","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","If Pierre is gonna start another culinary “vision quest”, we better make sure the kitchen can handle whatever he comes up with.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","I've been thinking we should add more grilled food to our menu.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Steak, salmon, veggies! You name it, and it tastes better grilled! This place looks like a good stop for the new Grill","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Oh yeah! I love the smell of grilled steak. Which reminds me... we need a way to handle the smoke!","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Let's install a hood right here, to vent the smoke, and keep the kitchen air fresh and breathable!","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","That should help keep the air fresh. Some days it's like LA smog in here!","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","I hope Pierre doesn't mind all these improvements. I mean, he DID tell me “do whatever I had to,” right?","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","And if we're going to be serving up grilled steak, some pomme frites would make an excellent side.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","You're a whiz at this! This kitchen is going to be amazing once we're done.","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","I almost forgot. I need to take some chicken breast out of the freezer to thaw for later.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Oops. The door is broken! Blerg, what a day. ","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Perfect. Like new! I'm sure glad you're here to help, ::NAME::.","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","It's not the world's most perfect kitchen, obviously, but when you love what you do, it doesn't matter as much.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","You just sort of learn to work around the problems, and fix things as you go.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Like this clogged sink! But no worries! It's pretty easy to clear the drain.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Part of what makes this kitchen fun is the crew. I can't wait for you to meet them!","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","We're kinda more like a family than co-workers. A crazy family, but a family nonetheless!","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","This is where we all work together, doing our prep for the day.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Looks like someone kinda ransacked this, though. Probably Pierre. Or maybe a roving gang of raccoons.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Jeez! Welcome to our insane kitchen on your first day, right?! Ha ha!","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","There is one good thing about Pierre's freak-outs.","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Usually the next day, he comes up with something amazing!","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Kinda hope he can do it again this time... without going too insane.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","And with Pierre running off straight espresso fumes, he's working so fast and chaotic. I think it's best to not have sharp knives just lying around! ","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","So, let's get a new knife block to keep things safe and organized!","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Looks great! And, no one has to lose a finger! Win-win!","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","One thing that really helps the crew is to post the day's menu near all the stations.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","It always helps me focus on what I'm prepping next.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","There! That oughta help.","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","I know it must seem kinda silly. Me coming in so early, and cleaning up after crazy Pierre.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","But I really love this kitchen. It's my happy place. And I hope it will be yours, too!","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Being a chef isn't just something I do to pay the bills. Food is a way to connect with other people! ","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","I mean think about it. The first bond we have with our parents is being fed!","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Wow. That got deep.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","You know, ::NAME::? I would love for you to meet Margaret. She's the owner of this establishment.","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Idle","Left","And she's just gotten back from a vacation in England, visiting her family.","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Embarrassed","Left","Her accent is adorable, but she's a little bit— well, you'll see!","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Let's make some tea and fresh baked scones for her arrival!","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","These scones smell so amazing! Nice baking ::NAME::!","SlideIn","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Now let's make some tea!","Speaking","NotVisible","-","-",false,"s0002b"),
                    new Dialogs("Owner","Idle","Right","Simone! Pierre! Do I smell warm currant scones?","SlideIn","SlideInListening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Yes! And vanilla lemongrass tea! We'll bring them right out to the dining room for you.","Speaking","Listening","Owner","Idle",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Margaret! Welcome back! This is ::NAME::!","Speaking","SlideInListening","Owner","Idle",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Splendid. Welcome aboard! Very happy for you to join our little family.","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Idle","Right","And speaking of family... Where is Pierre?","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Idle","Left","Um...he's around here somewhere? Here have a little tea.","Speaking","Listening","Owner","Idle",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","That Pierre... so elusive. Thank you, these scones are delectable.","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Protagonist","Idle","Left","Margaret, tell us about your time in England.","Speaking","Listening","Owner","Happy",false,"s0002b"),
                    new Dialogs("Owner","Idle","Right","I'd love to but first, let's open those curtains and let in some light.","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Ah, it's better. I always miss the sunshine when I visit England.","Speaking","SlideInListening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","England was lovely! I saw my son and his new fiancee, visited some old castles, and went to an all-night EDM rave.","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","A... rave? Wow!","Speaking","Listening","Owner","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","I wasn't intending to, but the skydiving excursion was all sold out. How are things here?","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Great now that ::NAME:: is here! We updated the kitchen together!","Speaking","Listening","Owner","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Oh! Show me what you've been up to.","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","What a difference that makes! Maybe we should freshen up the dining room too. Since we have a critic coming...","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Surprised","Left","Um. What… critic?","Speaking","Listening","Owner","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Oh! I've forgotten to tell you! Rumor has it a major food critic is in town.","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Idle","Right","So we've simply got to put a little polish on this place! A fresh coat of paint to start...","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Neutral! Goes with everything! Perfect!","SlideIn","SlideInListening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","I love this cream color!","SlideIn","SlideInListening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","That blue is simply brilliant!","SlideIn","SlideInListening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Oh Simone. You do have the most exquisite taste.","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Thanks! ::NAME:: helped!","Speaking","Listening","Owner","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","An unbeatable team!","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Idle","Left","So who is this critic again?","Speaking","Listening","Owner","Happy",false,"s0002b"),
                    new Dialogs("Owner","Idle","Right","I don't have a name. Just that they are very finicky about aesthetics like these rickety tables. Hideous!","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Owner","Idle","Right","No sense of class or good taste whatsoever! Who chose these?","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Protagonist","Embarrassed","Left","I think maybe you did?","Speaking","Listening","Owner","Idle",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Hmm. I'm afraid that DOES sound a bit like me.","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","No problem. I'll get us some new ones!","Speaking","Listening","Owner","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Splendid! Simone, I never realized you had such a flair for interior design!","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","A soft linen tablecloth always looks so polished! Great idea!","SlideIn","SlideInListening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","These rich red tableclothes are velvety soft and they look great!","SlideIn","SlideInListening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","I love these rich maple wood tables. They look great in here!","SlideIn","SlideInListening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","You've really got some initiative, young lady. Very impressive.","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Embarrassed","Left","Yikes! These old chairs really don't match our gorgeous new tables.","Speaking","Listening","Owner","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","And they're so worn! I won't have our guests putting their precious little bums on these!","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Oh my gosh Margaret, you crack me up.","Speaking","Listening","Owner","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Simone, let us resolve to put that pun *behind* us.","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","A little extra cushion on the seat! Bum approved! ","SlideIn","SlideInListening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","These lush white chairs are amazing!","SlideIn","SlideInListening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Royal purple! Fit for a queen! I love it!","SlideIn","SlideInListening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Ooh, looks very posh. I love it!","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Good enough for some precious bums?","Speaking","Listening","Owner","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Cheeky!","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Idle","Right","I hate to say this but… we should replace these floors.","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Idle","Left","But won't that be expensive?","Speaking","Listening","Owner","Idle",false,"s0002b"),
                    new Dialogs("Owner","Idle","Right","Well, as they say, in for a penny, in for a pound. Or several thousand, as the case may be.","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Designer tiles! Great choice! ","SlideIn","SlideInListening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Emerald green carpet! So elegant! ","SlideIn","SlideInListening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Hardwood flooring always looks impressive!","SlideIn","SlideInListening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Smooth and polished! Our mystery guest will be impressed.","Speaking","Listening","Owner","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Oh? A mystery guest? That sounds exciting!","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Idle","Left","Margaret, seriously?! I meant the critic you just told me about!","Speaking","Listening","Owner","Happy",false,"s0002b"),
                    new Dialogs("Owner","Idle","Right","Oh! I thought you meant a Sherlock Holmes type of mystery. I was wondering if we'd discovered a dead body!","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Owner","Idle","Right","Now that we have the new floor, I've noticed the room is a bit louder. More echoey.","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Protagonist","Idle","Left","Hmm. True. And that's not good for ambience. What if we added some nice rugs?","Speaking","Listening","Owner","Idle",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Let's give it a go!","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Yes, this is much more cozy. But I think we need more.","SlideIn","SlideInListening","Owner","Idle",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Agreed. The one rug just looks lonely.","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Idle","Left","Lonely? So, he needs a friend?","Speaking","Listening","Owner","Happy",false,"s0002b"),
                    new Dialogs("Owner","Idle","Right","Yes, look at him! He's a wee sad little rug with no one to talk to!","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Much better! Now look-- they're best of friends!","SlideIn","SlideInListening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Margaret, you really have a unique outlook on life.","Speaking","Listening","Owner","Happy",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Thank you! Speaking of which, I need to find Pierre! Be back in a jiff!","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Hello! Pierre's Restaurant Simone speaking.","Speaking","SlideInListening","OwnersSon","Phonecall",false,"s0002b"),
                    new Dialogs("OwnersSon","Phonecall","Right","Hi, Simone. It's Damon. Is my mum about?","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","She should be back soon. If you want, we could catch up a little while we wait?","Speaking","Listening","OwnersSon","Phonecall",false,"s0002b"),
                    new Dialogs("OwnersSon","Phonecall","Right","Sure. That would be nice.","Speaking","Listening","Protagonist","Happy",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","I almost forgot! Congratulations on your engagement!","SlideIn","SlideInListening","OwnersSon","Phonecall",false,"s0002b"),
                    new Dialogs("OwnersSon","Phonecall","Right","Ah, that's what I was calling about, actually. Erm, it appears my fiancée has er ... called it off.","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Protagonist","Idle","Left","Oh! I'm so sorry.","Speaking","Listening","OwnersSon","Phonecall",false,"s0002b"),
                    new Dialogs("OwnersSon","Phonecall","Right","Yeah. It's a bit.. hm.","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Protagonist","Idle","Left","Right. Yeah.","Speaking","Listening","OwnersSon","Phonecall",false,"s0002b"),
                    new Dialogs("OwnersSon","Phonecall","Right","Well, just tell mum I'll call back later, no need to worry her.","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Protagonist","Idle","Left","Of course. And, jeez, I'm sorry to hear that Damon.","Speaking","Listening","OwnersSon","Phonecall",false,"s0002b"),
                    new Dialogs("OwnersSon","Phonecall","Right","No worries! I'm sure I'll be alright. Nice to hear your voice, Simone.","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Protagonist","Idle","Left","Bye.","Speaking","Listening","OwnersSon","Phonecall",false,"s0002b"),
                    new Dialogs("Protagonist","Idle","Left","Margaret! I have a message for you!","SlideIn","SlideInListening","Owner","Idle",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Is it from Pierre? Has he run off truffle hunting in Italy again? Because he doesn't seem to be here.","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","Um maybe... But the message is from Damon. He said he would call back later.","Speaking","Listening","Owner","Idle",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Oh what a sweet boy, misses his mum already. Thank you for the message, dear.","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","And I have something for you...","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","A scrapbook? A scrapbook of food critic reviews??","Speaking","Listening","Owner","Idle",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Let's look through it and see if we find any clues as to the identity of the mystery critic...","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Left","So... you want to try and Sherlock Holmes this?","Speaking","Listening","Owner","Idle",false,"s0002b"),
                    new Dialogs("Owner","Happy","Right","Precisely my dear, Simone.","Speaking","Listening","Protagonist","Idle",false,"s0002b"),
                    new Dialogs("Protagonist","Happy","Right","Tap a group of 7 pieces to create a Soda Bomb","SlideIn","NotVisible","-","-",false,"s_ingm_tut_5"),
                    new Dialogs("Protagonist","Happy","Right","Great! Now tap the Soda Bomb to clear the surrounding pieces!","Speaking","NotVisible","-","-",false,"s_ingm_tut_6"),
                    new Dialogs("Protagonist","Happy","Right","Remove tiles by using the Spatula.","SlideIn","NotVisible","-","-",false,string.Empty),
                    new Dialogs("Protagonist","Happy","Left","You can change objects anytime you want. Just press and hold on it!","SlideIn","NotVisible","-","-",false,string.Empty)
            };
        }
        /// <summary>
        /// Returns a new cursor on every call, so separate or nested foreach loops over one sheet
        /// keep independent positions.
        /// </summary>
        public IEnumerator GetEnumerator () {
            // The cursor receives the sheet itself rather than the current array. If Init runs
            // during an unfinished loop, the cursor's index carries over onto the new array.
            return new SheetEnumerator (this);
        }
        /// <summary>
        /// Reports the current array size: 204 before Init, from the field's allocation. After Init
        /// it is the number of literal rows, also 204, since the last named accessor reads index
        /// 203.
        /// </summary>
        public int Length {
            // Reads _rows.Length on every call, so it follows whichever array Init last assigned.
            get { return this._rows.Length; }
        }
        /// <summary>
        /// Returns the row at a zero-based position with no range check of its own. An index below
        /// 0, or at or above Length, makes the array access throw IndexOutOfRangeException.
        /// Example: this[51] returns the same object as the chef property, and this[203] the same
        /// as protagonist143.
        /// </summary>
        public Dialogs this [int index] {
            get { return this._rows[index]; }
        }
        /// <summary>
        /// Finds a row by character key with a linear scan from index 0 and returns the first row
        /// whose characterId equals id. Many rows share a key, so the result is always the earliest
        /// of them. If characterId holds the first constructor argument, "Protagonist" returns row
        /// 0 and "Chef" stops at row 51, never reaching Chef rows 54, 56 or 58. Later rows with a
        /// repeated key can only be reached through the int indexer or the named properties.
        /// </summary>
        public Dialogs this [string id] {
            get {
                // The scan grows with the row count: a key that matches nothing is compared
                // against all 204 rows before the null result.
                for (int i = 0; i < _rows.Length; i++) {
                    // String == is an ordinal, case-sensitive comparison, so "chef" does not match
                    // "Chef". A null id matches only a row whose characterId is itself null.
                    if (_rows[i].characterId == id) {
                        // Returns on the first hit, so which row comes back depends entirely on
                        // the order Init sets.
                        return _rows[i];
                    }
                }
                // A miss yields null rather than an exception, so callers must check the result
                // before reading its fields.
                return null;
            }
        }
        /// <summary>
        /// Runs the same first-match scan as the string indexer but reports only whether a match
        /// exists. It keys on characterId, not on property names, so ContainsKey("chef") is false
        /// even though a chef property exists. Calling it and then the string indexer scans twice;
        /// one indexer call with a null check gives the same answer in one pass.
        /// </summary>
        public bool ContainsKey (string key) {
            // The bound is re-read from _rows on each pass, so the loop covers whichever array is
            // current.
            for (int i = 0; i < _rows.Length; i++) {
                if (_rows[i].characterId == key) {
                    // Stops at the first equal key; how many more rows share the key does not
                    // change the answer.
                    return true;
                }
            }
            // Reached only after every row has been compared. For an empty array the loop never
            // runs and the result is false.
            return false;
        }
        /// <summary>
        /// Returns the internal array itself, not a copy. Assigning into the returned array changes
        /// what every accessor and enumerator sees. After a later Init, the caller still holds the
        /// old array while the sheet uses the new one.
        /// </summary>
        public Dialogs[] ToArray () { return _rows; }
        /// <summary>
        /// UnityEngine.Random.Range with int arguments excludes its upper bound, so the index runs
        /// from 0 to Length - 1. With 204 rows that is 0 through 203, so every row, tutorial and
        /// story alike, can be drawn. It draws from Unity's shared random state, so each call
        /// advances the same sequence other UnityEngine.Random calls use.
        /// </summary>
        public Dialogs Random () { return _rows[UnityEngine.Random.Range (0, _rows.Length)]; }
        /// <summary>
        /// The named properties are direct reads of fixed slots in Init's order; none of them
        /// searches by key. Each suffix counts the rows of that character rather than the overall
        /// position. Here the two match for rows 0 to 50 because every one of those rows is a
        /// Protagonist row.
        /// </summary>
        public Dialogs protagonist { get { return this._rows[0]; } }
        /// <summary>
        /// Rows 0, 1 and 21 all pass quest key s_ingm_tut_4, row 2 passes s_ingm_tut_5 and rows 18
        /// to 20 pass s_ingm_tut_1 to s_ingm_tut_3. Quest keys are therefore not in index order,
        /// and rows sharing a key are not always adjacent.
        /// </summary>
        public Dialogs protagonist01 { get { return this._rows[1]; } }
        public Dialogs protagonist02 { get { return this._rows[2]; } }
        /// <summary>
        /// Rows 3 to 17 pass string.Empty as quest key, so grouping rows by quest key would collect
        /// these fifteen tutorial rows together under the empty key.
        /// </summary>
        public Dialogs protagonist03 { get { return this._rows[3]; } }
        public Dialogs protagonist04 { get { return this._rows[4]; } }
        public Dialogs protagonist05 { get { return this._rows[5]; } }
        public Dialogs protagonist06 { get { return this._rows[6]; } }
        public Dialogs protagonist07 { get { return this._rows[7]; } }
        public Dialogs protagonist08 { get { return this._rows[8]; } }
        public Dialogs protagonist09 { get { return this._rows[9]; } }
        public Dialogs protagonist10 { get { return this._rows[10]; } }
        public Dialogs protagonist11 { get { return this._rows[11]; } }
        public Dialogs protagonist12 { get { return this._rows[12]; } }
        public Dialogs protagonist13 { get { return this._rows[13]; } }
        public Dialogs protagonist14 { get { return this._rows[14]; } }
        public Dialogs protagonist15 { get { return this._rows[15]; } }
        public Dialogs protagonist16 { get { return this._rows[16]; } }
        public Dialogs protagonist17 { get { return this._rows[17]; } }
        public Dialogs protagonist18 { get { return this._rows[18]; } }
        public Dialogs protagonist19 { get { return this._rows[19]; } }
        public Dialogs protagonist20 { get { return this._rows[20]; } }
        public Dialogs protagonist21 { get { return this._rows[21]; } }
        /// <summary>
        /// Row 22 is the first row with quest key s0001 and the first to use the Left position
        /// after the Right-positioned tutorial rows 18 to 21.
        /// </summary>
        public Dialogs protagonist22 { get { return this._rows[22]; } }
        public Dialogs protagonist23 { get { return this._rows[23]; } }
        public Dialogs protagonist24 { get { return this._rows[24]; } }
        public Dialogs protagonist25 { get { return this._rows[25]; } }
        public Dialogs protagonist26 { get { return this._rows[26]; } }
        public Dialogs protagonist27 { get { return this._rows[27]; } }
        public Dialogs protagonist28 { get { return this._rows[28]; } }
        public Dialogs protagonist29 { get { return this._rows[29]; } }
        public Dialogs protagonist30 { get { return this._rows[30]; } }
        public Dialogs protagonist31 { get { return this._rows[31]; } }
        public Dialogs protagonist32 { get { return this._rows[32]; } }
        public Dialogs protagonist33 { get { return this._rows[33]; } }
        /// <summary>
        /// Row 34 is the first row with quest key s0002b, which every later row passes until row
        /// 200.
        /// </summary>
        public Dialogs protagonist34 { get { return this._rows[34]; } }
        public Dialogs protagonist35 { get { return this._rows[35]; } }
        public Dialogs protagonist36 { get { return this._rows[36]; } }
        public Dialogs protagonist37 { get { return this._rows[37]; } }
        public Dialogs protagonist38 { get { return this._rows[38]; } }
        public Dialogs protagonist39 { get { return this._rows[39]; } }
        public Dialogs protagonist40 { get { return this._rows[40]; } }
        public Dialogs protagonist41 { get { return this._rows[41]; } }
        public Dialogs protagonist42 { get { return this._rows[42]; } }
        public Dialogs protagonist43 { get { return this._rows[43]; } }
        public Dialogs protagonist44 { get { return this._rows[44]; } }
        public Dialogs protagonist45 { get { return this._rows[45]; } }
        public Dialogs protagonist46 { get { return this._rows[46]; } }
        public Dialogs protagonist47 { get { return this._rows[47]; } }
        public Dialogs protagonist48 { get { return this._rows[48]; } }
        public Dialogs protagonist49 { get { return this._rows[49]; } }
        public Dialogs protagonist50 { get { return this._rows[50]; } }
        /// <summary>
        /// Row 51 is the first Chef row and the first whose second character is visible, with
        /// SlideInListening naming Protagonist. From here on, the protagonist suffixes lag the
        /// index: protagonist51 reads row 52, and the gap grows with every non-Protagonist row, so
        /// protagonist53 reads row 55.
        /// </summary>
        public Dialogs chef { get { return this._rows[51]; } }
        /// <summary>
        /// Slot 52 rather than 51, because the chef property took slot 51. In this and the next
        /// Protagonist row the second character is Chef, with behavior Listening.
        /// </summary>
        public Dialogs protagonist51 { get { return this._rows[52]; } }
        public Dialogs protagonist52 { get { return this._rows[53]; } }
        /// <summary>
        /// Slot 54 is the second Chef row. The chef suffixes count Chef rows only, so chef01
        /// through chef03 read slots 54, 56 and 58.
        /// </summary>
        public Dialogs chef01 { get { return this._rows[54]; } }
        public Dialogs protagonist53 { get { return this._rows[55]; } }
        public Dialogs chef02 { get { return this._rows[56]; } }
        public Dialogs protagonist54 { get { return this._rows[57]; } }
        public Dialogs chef03 { get { return this._rows[58]; } }
        public Dialogs protagonist55 { get { return this._rows[59]; } }
        /// <summary>
        /// Row 60 is the only row here whose second behavior is SlideOut, with Chef as the second
        /// character. Row 61 returns to NotVisible with "-" fields.
        /// </summary>
        public Dialogs protagonist56 { get { return this._rows[60]; } }
        public Dialogs protagonist57 { get { return this._rows[61]; } }
        public Dialogs protagonist58 { get { return this._rows[62]; } }
        public Dialogs protagonist59 { get { return this._rows[63]; } }
        public Dialogs protagonist60 { get { return this._rows[64]; } }
        public Dialogs protagonist61 { get { return this._rows[65]; } }
        public Dialogs protagonist62 { get { return this._rows[66]; } }
        public Dialogs protagonist63 { get { return this._rows[67]; } }
        public Dialogs protagonist64 { get { return this._rows[68]; } }
        public Dialogs protagonist65 { get { return this._rows[69]; } }
        public Dialogs protagonist66 { get { return this._rows[70]; } }
        public Dialogs protagonist67 { get { return this._rows[71]; } }
        public Dialogs protagonist68 { get { return this._rows[72]; } }
        public Dialogs protagonist69 { get { return this._rows[73]; } }
        public Dialogs protagonist70 { get { return this._rows[74]; } }
        public Dialogs protagonist71 { get { return this._rows[75]; } }
        public Dialogs protagonist72 { get { return this._rows[76]; } }
        public Dialogs protagonist73 { get { return this._rows[77]; } }
        public Dialogs protagonist74 { get { return this._rows[78]; } }
        public Dialogs protagonist75 { get { return this._rows[79]; } }
        public Dialogs protagonist76 { get { return this._rows[80]; } }
        public Dialogs protagonist77 { get { return this._rows[81]; } }
        public Dialogs protagonist78 { get { return this._rows[82]; } }
        public Dialogs protagonist79 { get { return this._rows[83]; } }
        public Dialogs protagonist80 { get { return this._rows[84]; } }
        public Dialogs protagonist81 { get { return this._rows[85]; } }
        public Dialogs protagonist82 { get { return this._rows[86]; } }
        public Dialogs protagonist83 { get { return this._rows[87]; } }
        public Dialogs protagonist84 { get { return this._rows[88]; } }
        public Dialogs protagonist85 { get { return this._rows[89]; } }
        public Dialogs protagonist86 { get { return this._rows[90]; } }
        public Dialogs protagonist87 { get { return this._rows[91]; } }
        public Dialogs protagonist88 { get { return this._rows[92]; } }
        public Dialogs protagonist89 { get { return this._rows[93]; } }
        public Dialogs protagonist90 { get { return this._rows[94]; } }
        public Dialogs protagonist91 { get { return this._rows[95]; } }
        public Dialogs protagonist92 { get { return this._rows[96]; } }
        public Dialogs protagonist93 { get { return this._rows[97]; } }
        public Dialogs protagonist94 { get { return this._rows[98]; } }
        public Dialogs protagonist95 { get { return this._rows[99]; } }
        public Dialogs protagonist96 { get { return this._rows[100]; } }
        public Dialogs protagonist97 { get { return this._rows[101]; } }
        public Dialogs protagonist98 { get { return this._rows[102]; } }
        public Dialogs protagonist99 { get { return this._rows[103]; } }
        public Dialogs protagonist100 { get { return this._rows[104]; } }
        public Dialogs protagonist101 { get { return this._rows[105]; } }
        public Dialogs protagonist102 { get { return this._rows[106]; } }
        public Dialogs protagonist103 { get { return this._rows[107]; } }
        public Dialogs protagonist104 { get { return this._rows[108]; } }
        public Dialogs protagonist105 { get { return this._rows[109]; } }
        public Dialogs protagonist106 { get { return this._rows[110]; } }
        public Dialogs protagonist107 { get { return this._rows[111]; } }
        /// <summary>
        /// Row 112 is the first Owner row. As with chef and ownersSon, the first row of a character
        /// gets the bare name and later rows get 01 onward.
        /// </summary>
        public Dialogs owner { get { return this._rows[112]; } }
        public Dialogs protagonist108 { get { return this._rows[113]; } }
        public Dialogs protagonist109 { get { return this._rows[114]; } }
        /// <summary>
        /// Slots 113 and 114 are Protagonist rows, so owner01 lands on slot 115. Each owner suffix
        /// is unrelated to its index in the same way the protagonist suffixes are.
        /// </summary>
        public Dialogs owner01 { get { return this._rows[115]; } }
        public Dialogs owner02 { get { return this._rows[116]; } }
        public Dialogs protagonist110 { get { return this._rows[117]; } }
        public Dialogs owner03 { get { return this._rows[118]; } }
        public Dialogs protagonist111 { get { return this._rows[119]; } }
        public Dialogs owner04 { get { return this._rows[120]; } }
        /// <summary>
        /// Slots 120 to 122 are three consecutive Owner rows, so three owner properties sit side by
        /// side with no Protagonist property between them.
        /// </summary>
        public Dialogs owner05 { get { return this._rows[121]; } }
        public Dialogs owner06 { get { return this._rows[122]; } }
        public Dialogs protagonist112 { get { return this._rows[123]; } }
        public Dialogs owner07 { get { return this._rows[124]; } }
        public Dialogs protagonist113 { get { return this._rows[125]; } }
        public Dialogs owner08 { get { return this._rows[126]; } }
        public Dialogs owner09 { get { return this._rows[127]; } }
        public Dialogs protagonist114 { get { return this._rows[128]; } }
        public Dialogs owner10 { get { return this._rows[129]; } }
        public Dialogs owner11 { get { return this._rows[130]; } }
        public Dialogs owner12 { get { return this._rows[131]; } }
        public Dialogs owner13 { get { return this._rows[132]; } }
        public Dialogs owner14 { get { return this._rows[133]; } }
        public Dialogs owner15 { get { return this._rows[134]; } }
        public Dialogs protagonist115 { get { return this._rows[135]; } }
        public Dialogs owner16 { get { return this._rows[136]; } }
        public Dialogs protagonist116 { get { return this._rows[137]; } }
        public Dialogs owner17 { get { return this._rows[138]; } }
        public Dialogs owner18 { get { return this._rows[139]; } }
        public Dialogs protagonist117 { get { return this._rows[140]; } }
        public Dialogs owner19 { get { return this._rows[141]; } }
        public Dialogs protagonist118 { get { return this._rows[142]; } }
        public Dialogs owner20 { get { return this._rows[143]; } }
        public Dialogs owner21 { get { return this._rows[144]; } }
        public Dialogs owner22 { get { return this._rows[145]; } }
        public Dialogs owner23 { get { return this._rows[146]; } }
        public Dialogs owner24 { get { return this._rows[147]; } }
        public Dialogs protagonist119 { get { return this._rows[148]; } }
        public Dialogs owner25 { get { return this._rows[149]; } }
        public Dialogs protagonist120 { get { return this._rows[150]; } }
        public Dialogs owner26 { get { return this._rows[151]; } }
        public Dialogs owner27 { get { return this._rows[152]; } }
        public Dialogs owner28 { get { return this._rows[153]; } }
        public Dialogs owner29 { get { return this._rows[154]; } }
        public Dialogs owner30 { get { return this._rows[155]; } }
        public Dialogs protagonist121 { get { return this._rows[156]; } }
        public Dialogs owner31 { get { return this._rows[157]; } }
        public Dialogs owner32 { get { return this._rows[158]; } }
        public Dialogs protagonist122 { get { return this._rows[159]; } }
        public Dialogs owner33 { get { return this._rows[160]; } }
        public Dialogs owner34 { get { return this._rows[161]; } }
        public Dialogs owner35 { get { return this._rows[162]; } }
        public Dialogs owner36 { get { return this._rows[163]; } }
        public Dialogs protagonist123 { get { return this._rows[164]; } }
        public Dialogs owner37 { get { return this._rows[165]; } }
        public Dialogs protagonist124 { get { return this._rows[166]; } }
        public Dialogs owner38 { get { return this._rows[167]; } }
        public Dialogs owner39 { get { return this._rows[168]; } }
        public Dialogs protagonist125 { get { return this._rows[169]; } }
        public Dialogs owner40 { get { return this._rows[170]; } }
        public Dialogs protagonist126 { get { return this._rows[171]; } }
        public Dialogs owner41 { get { return this._rows[172]; } }
        public Dialogs protagonist127 { get { return this._rows[173]; } }
        public Dialogs owner42 { get { return this._rows[174]; } }
        public Dialogs owner43 { get { return this._rows[175]; } }
        public Dialogs protagonist128 { get { return this._rows[176]; } }
        public Dialogs owner44 { get { return this._rows[177]; } }
        public Dialogs protagonist129 { get { return this._rows[178]; } }
        /// <summary>
        /// Row 179 is the first OwnersSon row, and every OwnersSon row passes emotion Phonecall.
        /// From 179 to 189 the OwnersSon rows sit at odd slots and alternate with Protagonist rows
        /// at even slots, until protagonist135 at row 190.
        /// </summary>
        public Dialogs ownersSon { get { return this._rows[179]; } }
        public Dialogs protagonist130 { get { return this._rows[180]; } }
        public Dialogs ownersSon01 { get { return this._rows[181]; } }
        public Dialogs protagonist131 { get { return this._rows[182]; } }
        public Dialogs ownersSon02 { get { return this._rows[183]; } }
        public Dialogs protagonist132 { get { return this._rows[184]; } }
        public Dialogs ownersSon03 { get { return this._rows[185]; } }
        public Dialogs protagonist133 { get { return this._rows[186]; } }
        public Dialogs ownersSon04 { get { return this._rows[187]; } }
        public Dialogs protagonist134 { get { return this._rows[188]; } }
        public Dialogs ownersSon05 { get { return this._rows[189]; } }
        public Dialogs protagonist135 { get { return this._rows[190]; } }
        public Dialogs protagonist136 { get { return this._rows[191]; } }
        /// <summary>
        /// Row 192 returns to the Owner rows after the OwnersSon exchange, with Protagonist as
        /// second character again.
        /// </summary>
        public Dialogs owner45 { get { return this._rows[192]; } }
        public Dialogs protagonist137 { get { return this._rows[193]; } }
        public Dialogs owner46 { get { return this._rows[194]; } }
        public Dialogs owner47 { get { return this._rows[195]; } }
        public Dialogs protagonist138 { get { return this._rows[196]; } }
        public Dialogs owner48 { get { return this._rows[197]; } }
        public Dialogs protagonist139 { get { return this._rows[198]; } }
        public Dialogs owner49 { get { return this._rows[199]; } }
        /// <summary>
        /// Rows 200 and 201 go back to tutorial quest keys, s_ingm_tut_5 and s_ingm_tut_6, after
        /// the story rows. Rows 202 and 203 pass an empty key.
        /// </summary>
        public Dialogs protagonist140 { get { return this._rows[200]; } }
        public Dialogs protagonist141 { get { return this._rows[201]; } }
        public Dialogs protagonist142 { get { return this._rows[202]; } }
        /// <summary>
        /// Slot 203 is the last literal row, so Length after Init is 204. A row appended at the end
        /// of Init needs a new property at index 204, while a row inserted earlier shifts every
        /// property after it.
        /// </summary>
        public Dialogs protagonist143 { get { return this._rows[203]; } }
        /// <summary>
        /// Cursor behind GetEnumerator. Being nested, it reads the private _rows of the sheet it
        /// was given, at each step rather than from a copy taken at creation.
        /// </summary>
        class SheetEnumerator : IEnumerator {
            /// <summary>
            /// The sheet whose current _rows array every MoveNext and Current call reads.
            /// </summary>
            SheetDialogs t;
            /// <summary>
            /// -1 means positioned before the first row. Current is valid only after MoveNext has
            /// returned true, because at -1 it would index _rows[-1] and throw.
            /// </summary>
            int idx = -1;
            public SheetEnumerator (SheetDialogs t) {
                this.t = t;
            }
            /// <summary>
            /// Advances only while a next row exists. With 204 rows, idx moves from 0 to 203 across
            /// 204 true results, and the 205th call returns false with idx left at 203. With zero
            /// rows, Length - 1 is -1, so the first call returns false.
            /// </summary>
            public bool MoveNext () {
                // Comparing against Length - 1 before incrementing keeps idx from ever exceeding
                // the last valid index.
                if (idx < t._rows.Length - 1) {
                    idx++;
                    return true;
                }
                // idx stays put at the end, so Current after a false result still returns the last
                // row rather than throwing.
                return false;
            }
            /// <summary>
            /// Puts the cursor back before the first row so the same cursor can walk the rows
            /// again. foreach never calls it, since each loop takes a fresh cursor from
            /// GetEnumerator.
            /// </summary>
            public void Reset () {
                idx = -1;
            }
            /// <summary>
            /// Reads the live array at idx on every access and returns the row typed as object, so
            /// typed loops cast it back to Dialogs.
            /// </summary>
            public object Current {
                get { return this.t._rows[this.idx]; }
            }
        }
    }
}
