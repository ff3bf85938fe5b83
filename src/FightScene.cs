/*
 * Holds the per-scene state of a fight as fields and properties: render effects, camera and zoom
 * values, timers and counters, boss references, player start positions, lists of scene entities,
 * and integer cursors for pooled effects and projectiles. Most properties read or write a backing
 * field directly, but a few compute their value instead. CountdownTimerOn and KillCounterOn are
 * hidden while auto-scroll is active, DialogOn and Timer1On are true only while their timers are
 * positive, BossHealthPercentage picks one of two boss references, and ViewportBounds turns the
 * viewport into world space. The list properties return the stored lists themselves, so any code
 * holding the scene shares and can change them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using TaskForce;
using EasyStorage;



using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Storage;
using System.Xml.Serialization;

 namespace TaskForce
{
    partial class FightScene : IDisposable
    {
        /// <summary>
        /// A public field with no property around it, so any caller can replace the manager
        /// outright.
        /// </summary>
        public PersonManager personManager;

        /// <summary>
        /// A compile-time constant, so its value is fixed into the code that reads it here and
        /// can't change at run time.
        /// </summary>
        private const int EntityLayer = 2;

        /// <summary>
        /// These public fields take no validation on assignment; the bools start false and the ints
        /// start at 0 until something sets them.
        /// </summary>
        public bool TotalLevelTimerOn;
        private int milkmankills;
        private int enemiesspawned;
        public bool grabhelicopters;
        public bool Crashing;
        public bool ShownInvincibleGogglesTutorial;
        public bool RenderLuciteOff = false;
        public int falldepthline;

        
        /// <summary>
        /// Only effect can be reached from outside, through MainEffect; the black-and-white, sepia
        /// and no-effect fields are private and have no accessor here.
        /// </summary>
        Effect effect;
        Effect blackandwhiteeffect;
        Effect sepiaeffect;
        Effect noeffect;

        /// <summary>
        /// Setting this only swaps the reference held in effect; the Effect it held before is left
        /// untouched.
        /// </summary>
        public Effect MainEffect
        {
            get { return effect; }
            set { effect = value; }
        }
                
        /// <summary>
        /// Defaults to off. When on, it also makes CountdownTimerOn and KillCounterOn read false,
        /// whatever their own flags hold.
        /// </summary>
        bool isAutoScroll = false;
        /// <summary>
        /// A public float that starts at 0 until assigned.
        /// </summary>
        public float autoscrollspeed;

        public bool IsAutoScroll
        {
            get { return isAutoScroll; }
            set { isAutoScroll = value;  }
        }

        bool isSealedRoom;

        public bool IsSealedRoom
        {
            get { return isSealedRoom; }
            set { isSealedRoom = value; }
        }



        public int UnlockAfterWave
        {
            get { return unlockAfterWave; }
            set { unlockAfterWave = value; }
        }


        bool carryoverlife = false;

        public bool CarryOverLife
        {
            get { return carryoverlife; }
            set { carryoverlife = value;  }
        }

        bool carryovertime = false;

        public bool CarryOverTime
        {
            get { return carryovertime; }
            set { carryovertime = value; }
        }
        
        public int CountdownTimer
        {
            get { return countdowntimer; }
            set { countdowntimer = value; }
        }

        bool countdowntimeron;
        /// <summary>
        /// Read-only from outside, so countdowntimeron can only be changed inside the class. The
        /// result is true only when the flag is set and auto-scroll is off.
        /// </summary>
        public bool CountdownTimerOn
        {
            get { return countdowntimeron && !IsAutoScroll; }
        }

        /// <summary>
        /// There is no setter, so outside code can read the maximum countdown time but can't change
        /// it.
        /// </summary>
        public int CountdownTimerMaxTime
        {
            get { return countdowntimermaxtime; ; }
        }


        bool killcounteron = false;

        /// <summary>
        /// The setter stores the raw flag, and the getter masks it with auto-scroll. For example,
        /// set true while IsAutoScroll is true, it reads false; turn auto-scroll off and it reads
        /// true again without being set a second time.
        /// </summary>
        public bool KillCounterOn
        {
            get { return killcounteron && !IsAutoScroll; }
            set { killcounteron = value; }
        }



        private GameScreen gamescreen;
        private ScreenManager screenmanager;
        public int backgroundsoundindex1;
        public bool backgroundSoundInstance2FadeInProgress;

        /// <summary>
        /// Frame-counting state, all starting at zero. FPS is a double set from a float literal,
        /// which widens to double without loss.
        /// </summary>
        int numOfFrames = 0;
        public double FPS = 0.0f; 
        int LastSecond = 0;

        bool InitialFireMovementOver = false;

        /// <summary>
        /// Fading state is read-only from outside; isfading and myAlpha can only be changed by code
        /// in the class.
        /// </summary>
        bool isfading = false;

        public bool IsFading
        {
            get { return isfading; }
        }

        int myAlpha;
        public int MyAlpha
        {
            get { return myAlpha; }
        }

        FadeOutCases fadetoWhat;

        /// <summary>
        /// A public flag that starts false and is read from and written to directly, with no
        /// property around it.
        /// </summary>
        public bool StartFightSceneMusicWhenFadeBegins = false;
                
        int type;

        /// <summary>
        /// Only a getter, so the scene type is fixed from the outside and can only be set within
        /// the class.
        /// </summary>
        public int Type
        {
            get { return type; }
        }

        bool playersstartfacingLeft;

        public bool PlayersStartFacingLeft
        {
            get { return playersstartfacingLeft; }
            set { playersstartfacingLeft = value;  }
        }


        /// <summary>
        /// Passes straight through to theylivealpha. Its value is kept even though TheyLiveVisionOn
        /// always reads false.
        /// </summary>
        int theylivealpha;

        public int TheyLiveAlpha
        {
            get { return theylivealpha; ; }
            set { theylivealpha = value;  }
        }
        
        bool theylivevisionon = false;
        /// <summary>
        /// The getter always returns false and the setter throws the value away, so this property
        /// never reports the mode as on and the theylivevisionon field is never touched through it.
        /// </summary>
        public bool TheyLiveVisionOn
        {
            get { return false; }
            set { }
        }
        
        bool canhurtotherplayers;

        public bool CanHurtOtherPlayers
        {
            get { return canhurtotherplayers; }
            set { canhurtotherplayers = value; }
        }

        int nextLevel;
        public int NextLevel
        {
            get { return nextLevel; }
            set { nextLevel = value;  }
        }

        /// <summary>
        /// Starts at 0 until a caller assigns another entry point.
        /// </summary>
        int entryPoint = 0;
        public int EntryPoint
        {
            get { return entryPoint; }
            set { entryPoint = value; }
        }



        /// <summary>
        /// Returns the stored list itself rather than a copy, so entries a caller adds or removes
        /// change the scene's own list.
        /// </summary>
        public List<int> UnlockLevels
        {
            get { return unlocklevels; }
        }

        bool playerthrewfirstpunch;

        public bool PlayerThrewFirstPunch
        {
            get { return playerthrewfirstpunch; }
            set { playerthrewfirstpunch = value; }
        }

        int totalenemyblowsstruck;

        public int TotalEnemyBlowsStruck
        {
            get { return totalenemyblowsstruck; }
            set { totalenemyblowsstruck = value; }
        }

        int totalplayerblowsstruck;

        public int TotalPlayerBlowsStruck
        {
            get { return totalplayerblowsstruck; }
            set { totalplayerblowsstruck = value; }
        }




        bool letterboxon;

        public bool LetterBoxOn
        {
            get { return letterboxon; }
            set { letterboxon = value; }
        }

        float letterboxdepth;

        public float LetterBoxDepth
        {
            get { return letterboxdepth; }
            set { letterboxdepth = value; }
        }

        float dialogTime;

        /// <summary>
        /// Derived from dialogTime: a dialog counts as on only while the time is above zero. A time
        /// of 0 or below reads as off.
        /// </summary>
        public bool DialogOn
        {
            get { return dialogTime > 0; }
        }


        /// <summary>
        /// Setting the text does not start a dialog; DialogOn depends only on dialogTime.
        /// </summary>
        public string DialogToDisplay
        {
            get { return dialogtodisplay; }
            set { dialogtodisplay = value; }
        }


        /// <summary>
        /// Private elevator state with no accessors here; the int starts at 0 and the float starts
        /// at 0.
        /// </summary>
        int elevatoron;
        float totalelevatordistance;

        Level level;
        Hand hand;

        float timer1Time;
        float timer1Restart;

        public bool ShakeSpeedupOn;

        /// <summary>
        /// playerprogressline is exposed through PlayerProgressLine; progresslinegoal is private
        /// with no accessor here.
        /// </summary>
        float playerprogressline; 
        float progresslinegoal;
        public bool CrossedSaveLine;

        /// <summary>
        /// Works like DialogOn: true only while timer1Time is positive. Timer1Time has a setter and
        /// no getter, so outside code can start the timer but can only check it through this flag.
        /// </summary>
        public bool Timer1On
        {
            get { return timer1Time > 0; }
        }

        public float Timer1Time
        {
            set { timer1Time = value; }
        }

        public float Timer1Restart
        {
            get { return timer1Restart; }
            set { timer1Restart = value; }
        }

        public float PlayerProgressLine
        {
            get { return playerprogressline; }
            set { playerprogressline = value; }
        }

        bool cutsceneon;

        public bool CutSceneOn
        {
            get { return cutsceneon; }
            set { cutsceneon = value; }
        }


        bool lockedtutorialon;

        public bool LockedTutorialOn
        {
            get { return lockedtutorialon; }
            set { lockedtutorialon = value; }
        }

        /// <summary>
        /// A public array that stays null until something assigns it, so reading it before then
        /// fails.
        /// </summary>
        public int[] BattedBalls;
               
        int activecutsceneevent;

        public int ActiveCutSceneEvent
        {
            get { return activecutsceneevent; }
            set { activecutsceneevent = value; }
        }


        /// <summary>
        /// ProgressList is public and null until assigned; Progresslinenumber is private and starts
        /// at 0.
        /// </summary>
        public int[] ProgressList;
        int Progresslinenumber;
        
/// <summary>
/// The trigger array is null until assigned. Nothing here checks CutSceneTriggerNumber against the
/// array's length.
/// </summary>
public int[] CutSceneTriggerList;
int cutscenetriggernumber;

public int CutSceneTriggerNumber
{
    get { return cutscenetriggernumber; }
    set { cutscenetriggernumber = value;  }
}


/// <summary>
/// These tutorial arrays are public and each is null until assigned. Nothing here makes their
/// lengths match each other or keeps TutorialTriggerNumber in range.
/// </summary>
public int[] TutorialTriggerList;
public int[] TutorialTriggerXPosList;
public int[] TutorialXPosList;
public int[] TutorialYPosList;
public float[] TutorialDisplayTimeList;
public bool[] TutorialIsLocked;
int tutorialtriggernumber;

public int TutorialTriggerNumber
{
    get { return tutorialtriggernumber; }
    set { tutorialtriggernumber = value;  }
}


        /// <summary>
        /// A private int with no accessor here, starting at 0.
        /// </summary>
        int failmessage;

        /// <summary>
        /// Returns the live list, not a copy, so callers share it with the scene.
        /// </summary>
        public List<int> EnemiesAtSurvivalIteration
        {
            get { return enemiesatsurvivaliteration; }
        }

        int survivaliterations;

        public int SurvivalIterations
        {
            get { return survivaliterations; }
            set { survivaliterations = value; }
        }

        int enemiesuntilnextsurvivaliteration;

        public int EnemiesUntilNextSurvivalIteration
        {
            get { return enemiesuntilnextsurvivaliteration; }
            set { enemiesuntilnextsurvivaliteration = value;  }
        }

        int currentsurvivaliteration;

        public int CurrentSurvivalIteration
        {
            get { return currentsurvivaliteration; }
            set { currentsurvivaliteration = value;  }
        }

        bool survivaldialogstarted;

        /// <summary>
        /// These boss properties only store values; setting IsBossActive, WhoIsBoss or IsBossPerson
        /// does not update any of the others.
        /// </summary>
        bool isbossactive;

        public bool IsBossActive
        {
            get { return isbossactive; }
            set { isbossactive = value;  }
        }


        public bool CanConvert
        {
            get { return canConvert; }
            set { canConvert = value; }
        }

        public int MaxConversions
        {
            get { return maxConversions; }
            set { maxConversions = value; }
        }

        public bool IsBossPerson
        {
            get { return isbossperson; }
            set { isbossperson = value;  }
        }

        Person whoisboss;

        public Person WhoIsBoss
        {
            get { return whoisboss; }
            set { whoisboss = value;  }
        }

        Player whoisbossaicharacter;

        public Player WhoIsBossAICharacter
        {
            get { return whoisbossaicharacter; }
            set { whoisbossaicharacter = value;  }
        }

        /// <summary>
        /// IsBossPerson picks which reference is read: WhoIsBoss when true, WhoIsBossAICharacter
        /// when false. That reference must be non-null. MaxHealth is cast to float before dividing,
        /// so the result keeps fractions. For example, Health 30 and MaxHealth 120 give 30 / 120 *
        /// 100 = 25. A MaxHealth of 0 makes it a float division by zero, which gives infinity or
        /// NaN rather than an exception.
        /// </summary>
        public float BossHealthPercentage
        {
            get
            {
                if (IsBossPerson)
                {
                    float maxhealth;

                    maxhealth = (float)WhoIsBoss.MaxHealth;


                    return ((float)WhoIsBoss.Health / maxhealth) * 100;
                }
                else
                {
                    float maxhealth;

                    maxhealth = (float)WhoIsBossAICharacter.MaxHealth;


                    return ((float)WhoIsBossAICharacter.Health / maxhealth) * 100;
                }
            }
        }

        public string BossName
        {
            get { return bossname; }
            set { bossname = value;  }
        }

        public bool BossCompletesLevel
        {
            get { return bosscompleteslevel; }
            set { bosscompleteslevel = value;  }
        }


        /// <summary>
        /// The loaded background texture is kept apart from the name, which is exposed through
        /// Background_Name.
        /// </summary>
        Texture2D background;

        /// <summary>
        /// "none" until a layout names one, so a scene with no layout renders no base texture.
        /// </summary>
        string background_name = "none";

        /// <summary>
        /// Setting the name only stores the string; the background texture field is not changed by
        /// it.
        /// </summary>
        public string Background_Name
        {
            get { return background_name; }
            set { background_name = value; }
        }

        int fightIndex;

        public float Backgroundzoom
        {
            get { return backgroundzoom; }
            set { backgroundzoom = value; }
        }


        public Microsoft.Xna.Framework.Color BackgroundColor
        {
            get { return backgroundcolor; }
            set { backgroundcolor = value;  }
        }

        public Microsoft.Xna.Framework.Color PlayerTint
        {
            get { return playertint; }
            set { playertint = value;  }
        }


        
        /// <summary>
        /// Width of the level.
        /// </summary>
        public int Width
        {
            // Always 5000, whatever level is loaded; nothing in this getter reads the level or its
            // layout.
            get 
            {
                return 5000;
              
            }
        }

        /// <summary>
        /// Height of the level.
        /// </summary>
        public int Height
        {
            // Always 1000, fixed in the same way as Width.
            get 
            {
                return 1000;
            }
        }

        public int FightIndex
        {
            get
            {
                return fightIndex;
            }
        }

        Texture2D backgroundimage1;

        public Texture2D BackGroundImage1
        {
            get { return backgroundimage1; }
            set { backgroundimage1 = value; }
        }

        Rectangle titlesafearea;

        public Rectangle TitleSafeArea
        {
            get { return titlesafearea; }
        }

        Rectangle viewport;

        /// <summary>
        /// Turns the screen viewport into world coordinates. It adds the camera offsets to X and Y,
        /// then divides each value by level.FreeZoom. For example, viewport X 0, cameraPosition 400
        /// and FreeZoom 2 give X 200, and a width of 1280 becomes 640. Each cast to int truncates,
        /// and level must be set before reading.
        /// </summary>
        public Rectangle ViewportBounds
        {
            get
            {
               return new Rectangle((int)((viewport.X + cameraPosition) / level.FreeZoom), (int)((viewport.Y + cameraPositionY) / level.FreeZoom), (int)(viewport.Width / level.FreeZoom), (int)(viewport.Height / level.FreeZoom));
            }
        }

        /// <summary>
        /// Camera flags that only store the values set; they start false.
        /// </summary>
        bool cameralocked;

        public bool CameraLocked
        {
            get { return cameralocked; }
            set { cameralocked = value;  }
        }

        bool cameraboundmovesright;

        public bool CameraBoundMovesRight
        {
            get { return cameraboundmovesright; }
            set { cameraboundmovesright = value; }
        }

        float cameraPosition;

        /// <summary>
        /// The horizontal camera position can be set from outside, but CameraPositionY below has
        /// only a getter.
        /// </summary>
        public float CameraPosition
        {
            get { return cameraPosition; }
            set { cameraPosition = value; }
        }

        float cameraPositionY;

        public float CameraPositionY
        {
            get { return cameraPositionY; }
        }

        

        /// <summary>
        /// Read-only from outside through VisibleScreen; it starts as an empty Rectangle.
        /// </summary>
        Rectangle visiblescreen;
        public Rectangle VisibleScreen
        {
            get { return visiblescreen; }
        }

        /// <summary>
        /// Private shake state with no accessors here; both start at zero.
        /// </summary>
        float shake;

        int LastShake;

        /// <summary>
        /// A plain pass-through to cameraOffsetY, with no limit on the value.
        /// </summary>
        public float CameraOffsetY
        {
            get { return cameraOffsetY; }

            set { cameraOffsetY = value; }
        }

        public float Zoom
        {
            get { return zoom; }
            set { zoom = value; }
        }

        /// <summary>
        /// Reads level.FreeZoom every time rather than keeping a copy, so level must be non-null.
        /// ViewportBounds divides by the same value.
        /// </summary>
        public float FreeZoom
        {
            get { return level.FreeZoom; }
        }


        /// <summary>
        /// Private slow-scroll state; the flags start false and the total movement starts at 0.
        /// </summary>
        bool slowscroll;
        bool startslowscroll;
        float slowscrolltotalcameramovement;

        /// <summary>
        /// rainright is exposed through RainRight, with no range check.
        /// </summary>
        float rainright;


        public float RainRight
        {
            get { return rainright; }
            set { rainright = value; }
        }

        bool specialtrucklevel;

        public bool SpecialTruckLevel
        {
            get { return specialtrucklevel; }
            set { specialtrucklevel = value; }
        }

        /// <summary>
        /// Private fail state with no accessors here; the bools start false and failedTime starts
        /// at 0.
        /// </summary>
        float failedTime;
        bool permanentlyfailed;
        bool failcondition;

        /// <summary>
        /// Counters with public setters, so outside code can reset or overwrite them directly; each
        /// starts at 0.
        /// </summary>
        int kills;
        int conversions;
        int aikills;

        public int Kills
        {
            get { return kills; }
            set { kills = value; }
        }

        public int Conversions
        {
            get { return conversions; }
            set { conversions = value; }
        }

        public int AIKills
        {
            get { return aikills; }
            set { aikills = value; }
        }

        public int KillsToComplete
        {
            get { return killstocomplete; }
            set { killstocomplete = value; }
        }

        /// <summary>
        /// Private completion state, mirroring the fail fields; all start false or 0.
        /// </summary>
        float completeTime;

        bool permanentlycompleted;

        bool cantContinue;

        /// <summary>
        /// Start positions default to Vector2.Zero until set through the properties below.
        /// </summary>
        Vector2 player1start;
        Vector2 player2start;
        Vector2 player3start;
        Vector2 player4start;

        public Microsoft.Xna.Framework.Vector2 Player1Start
        {
            get { return player1start; }
            set { player1start = value;  }
        }

        public Microsoft.Xna.Framework.Vector2 Player2Start
        {
            get { return player2start; }
            set { player2start = value; }
        }

        public Microsoft.Xna.Framework.Vector2 Player3Start
        {
            get { return player3start; }
            set { player3start = value; }
        }

        public Microsoft.Xna.Framework.Vector2 Player4Start
        {
            get { return player4start; }
            set { player4start = value; }
        }

        public Microsoft.Xna.Framework.Vector2 Player2MoveToOffset
        {
            get { return player2movetooffset; }
            set { player2movetooffset = value; }
        }

        public Microsoft.Xna.Framework.Vector2 Player3MoveToOffset
        {
            get { return player3movetooffset; }
            set { player3movetooffset = value; }
        }

        public Microsoft.Xna.Framework.Vector2 Player4MoveToOffset
        {
            get { return player4movetooffset; }
            set { player4movetooffset = value; }
        }



        /// <summary>
        /// Returns the stored list, so players added or removed by callers change the scene's own
        /// roster.
        /// </summary>
        public List<Player> Players
        {
            get { return players; }
        }

        public int PlayersCount
        {
            // Uses LINQ Count() on a List, which gives the same number as the list's Count.
            get { return players.Count(); }
        }

        public List<int> LivePlayers
        {
            get { return liveplayers; }
        }



        /// <summary>
        /// Each of these list properties hands out the scene's own list reference, not a snapshot.
        /// </summary>
        public List<Person> Persons
        {
            get { return persons; }
        }

        public List<AICharacter> AICharacters
        {
            get { return aicharacters; }
        }

        public List<Person> HugePersons
        {
            get { return hugepersons; }
        }

        public List<Object> Objects
        {
            get { return objects; }
        }

        public List<ForegroundObject> ForegroundObjects
        {
            get { return foregroundobjects; }
        }

        public List<BackgroundObject> BackgroundObjects
        {
            get { return backgroundobjects; }
        }

        public List<Trap> Traps
        {
            get { return traps; }
        }

        public List<Trap> Pits
        {
            get { return pits; }
        }

        public List<Boundary> Boundaries
        {
            get { return boundaries; }
        }

        public List<Person> UnwalkablePersons
        {
            get { return unwalkablePersons; }
        }

        public List<BackgroundImage> BackgroundImages
        {
            get { return backgroundimages; }
        }

        public List<Layer> Layers
        {
            get { return layers; }
        }




        /// <summary>
        /// layerscroll and layerscrollspeed are both public through plain pass-through properties,
        /// with no link between them here.
        /// </summary>
        float layerscroll;
        float layerscrollspeed;

        public float LayerScroll
        {
            get { return layerscroll; }
            set { layerscroll = value; }
        }

        public float LayerScrollSpeed
        {
            get { return layerscrollspeed; }
            set { layerscrollspeed = value; }
        }



        /// <summary>
        /// Like the other list properties, these give direct access to the scene's lists.
        /// </summary>
        public List<CutSceneEvent> CutSceneEvents
        {
            get { return cutsceneevents; }
        }

        public List<Projectile> Projectiles
        {
            get { return projectiles; }
        }

        public List<Drone> Drones
        {
            get { return drones; }
        }

        public List<Particle> Particles
        {
            get { return particles; }
        }

        public List<Loot> Loot
        {
            get { return loot; }
        }



        /// <summary>
        /// Private int indices with no accessors here, each starting at 0; nothing here keeps them
        /// within any list's size.
        /// </summary>
        int currenthitburstparticleinpool;
        int currenthitburstsmallparticleinpool;
        int currentgreensmokeparticleinpool;
        int currentpurplesmokeparticleinpool;
        int currenttansmokeparticleinpool;
        int currentsplashparticleinpool;
        int currentconfettiparticleinpool;
        int currentcollectburst1particleinpool;
        int currentdust1particleinpool;
        int currentdust3particleinpool;
        int currentsmokeparticleinpool;
        int currentenemykickoutlineredflipobjectinpool;
        int currentenemykickoutlineredobjectinpool;
        int currentenemystartrailyellowobjectinpool;
        int currentenemystartrailyellowflipobjectinpool;
        int currentenemylovedotsobjectinpool;
        int currentbloodsplatterobjectinpool;
        int currentexplosionobjectinpool;
        int currentbloodobjectleftinpool;
        int currentbloodobjectrightinpool;
        int currentenemycatoutlineobjectinpool;
        int currentenemycatoutlineflipobjectinpool;
        int currentenemylasertrailobjectinpool;
        int currentenemysmoketrailobjectinpool;
        
        /// <summary>
        /// A second group of private integer indices, also starting at 0, with no bounds set in the
        /// code shown.
        /// </summary>
        int currentlaser45inpool;
        int currentbulletinpool;
        int currentfriendkillerbulletprojectilesinpool;
        int currentlaserblastinpool;
        int currentninjastarinpool;
        int currentninjastar2inpool;
        int currentsawbladeinpool;
        int currentslingshotstoneinpool;
        int currentrobotheadinpool;
        int currentcocktailinpool;
        int currentdobermaninpool;
        int currentgrenadeinpool;
        int currentrockinpool;
        int currentaxeinpool;
        int currentknifeinpool;
        int currentlaserblastangledinpool;
        int currentrocketinpool;
        int currentskyrocketinpool;
        int currentfireballinpool;
        int currentbaseballinpool;

        int currentrainprojectileinpool;
        
        /// <summary>
        /// Private ints with no accessors here; each starts at 0 until code in the class changes
        /// it.
        /// </summary>
        int LastPersonCreated;

        int whichrandom;

        int lasttenth;
        
    }
}
