/*
 * Turns ship dimensions, water depth, current speed, wave height and wind speed into force
 * figures, and sums them into one push-pull total. It also provides separate berthing-energy and
 * thruster conversions. All inputs live in static properties of one class. Each calculation has
 * two forms: one with no parameters that reads those properties, and an overload that takes the
 * same values as arguments and reads no shared state. The parameterless push-pull total calls the
 * wind, cross-current and wave methods, and those call the area and depth-to-draft methods, so
 * every property on that path must be set before it runs.
 */
namespace Bollard_Pull_Calculator
{
    /// <summary>
    /// The class has no instance state. Every input is a static auto-property defaulting to 0 and
    /// shared by all callers in the process. An input left unset therefore contributes zero to a
    /// product, or gives infinity or NaN as a divisor, instead of raising an error.
    /// </summary>
    class Calculator
    {
        #region Fundamental Inputs

        /// <summary>
        /// None of these setters validate or clamp. Negative or zero values flow straight into the
        /// products and quotients below.
        /// </summary>
        public static double ShipsLoa { get; set; }
        public static double ShipsHigh { get; set; }
        public static double LateralArea { get; set; }
        public static double ShipsLbp { get; set; }
        /// <summary>
        /// ShipsDraft is used both as a multiplier for the underwater area and as the divisor of
        /// the depth-to-draft ratio. Setting it to 0 makes the area 0 and the ratio infinity, or
        /// NaN when Depth is also 0.
        /// </summary>
        public static double ShipsDraft { get; set; }
        public static double UnderwaterLateralArea { get; set; }
        public static double WindForceKNT { get; set; }
        public static double LateralSurfaceAreaM2 { get; set; }
        public static double Depth { get; set; }
        /// <summary>
        /// ThrusterConvertor takes the KWToTons branch whenever it is above 0. To have HPToTons
        /// used, KWToTons must be left at 0 or set negative.
        /// </summary>
        public static double KWToTons { get; set; }
        public static double HPToTons { get; set; }
        public static double CurrentKT { get; set; }
        /// <summary>
        /// WaveMTR is squared in the wave-force method, so doubling it quadruples that force.
        /// </summary>
        public static double WaveMTR { get; set; }
        public static double DraftRatio { get; set; }
        public static double BowThrusterT { get; set; }
        public static double WindConvertorKNT { get; set; }
        /// <summary>
        /// WindConvertorMsn is the speed read by the parameterless wind-force method.
        /// WindCalculator returns its result without storing it here, so a caller has to assign
        /// this property itself. If it stays 0, the wind force is 0.
        /// </summary>
        public static double WindConvertorMsn { get; set; }
        /// <summary>
        /// DisplacementOfVessel and SidewaySpeedKT are read only by the open and solid berth
        /// calculators.
        /// </summary>
        public static double DisplacementOfVessel { get; set; }
        public static double SidewaySpeedKT { get; set; }
        public static double OpenBerth { get; set; }
        public static double SolidBerth { get; set; }

        /// <summary>
        /// Reads ShipsLoa and ShipsHigh at call time. For example, 200 and 30 give 6000. The result
        /// is returned, not written to the LateralArea property.
        /// </summary>
        public static double LateralAreaCalculator()
        {
            return (ShipsLoa * ShipsHigh);
        }

        /// <summary>
        /// The parameters share names with the static properties and shadow them. This overload
        /// multiplies only its arguments and leaves the shared state untouched.
        /// </summary>
        public static double LateralAreaCalculator(double ShipsLoa, double ShipsHigh)
        {
            return (ShipsLoa * ShipsHigh);
        }

        /// <summary>
        /// Multiplies ShipsLbp by ShipsDraft, for example 100 × 10 = 1000. The parameterless
        /// cross-current method uses this product as its area term.
        /// </summary>
        public static double UnderwaterLateralAreaCalculator()
        {
            return ShipsLbp * ShipsDraft;
        }

        /// <summary>
        /// The parameters shadow the properties of the same names, so only the arguments are used.
        /// </summary>
        public static double UnderwaterLateralAreaCalculator(double ShipsLbp, double ShipsDraft)
        {
            return ShipsLbp * ShipsDraft;
        }

        /// <summary>
        /// A positive KWToTons selects the first formula and HPToTons is then ignored. Otherwise
        /// HPToTons is used, even if it is also 0, which returns 0. For example, KWToTons = 1000
        /// gives 1000 × 1.48 / 100 = 14.8. KWToTons = 0 with HPToTons = 1000 gives 11.
        /// </summary>
        public static double ThrusterConvertor()
        {
            //If input entered was in KW
            if (KWToTons > 0)
            {
                return ((((KWToTons * 1.48) / 100)));
            }
            else
            {
                return ((((HPToTons * 1.1) / 100)));
            }
        }

        //If input entered was in KW
        public static double ThrusterConvertor(double KWToTons, double HPToTons)
        {
            // Same selection rule as the parameterless form, applied to the arguments. Passing a
            // positive first argument makes the second one irrelevant.
            if (KWToTons > 0)
            {
                return ((((KWToTons * 1.48) / 100)));
            }
            else
            {
                return ((((HPToTons * 1.1) / 100)));
            }
        }

        /// <summary>
        /// Plain double division never throws. With Depth 11 and ShipsDraft 10 the ratio is 1.1. A
        /// zero draft gives infinity, or NaN when Depth is 0 too, and the cross-current tables then
        /// handle those values.
        /// </summary>
        public static double DraftRatioCalculator()
        {
            return Depth / ShipsDraft;
        }

        /// <summary>
        /// Uses the arguments only. The parameterized cross-current overload expects a ratio like
        /// this one as its first argument.
        /// </summary>
        public static double DraftRatioCalculator(double Depth, double ShipsDraft)
        {
            return Depth / ShipsDraft;
        }

        /// <summary>
        /// Multiplies WindForceKNT by 0.514444, so 20 becomes 10.28888. The value is only returned;
        /// copy it into WindConvertorMsn if the parameterless wind-force method should use it.
        /// </summary>
        public static double WindCalculator()
        {
            return WindForceKNT * 0.514444;
        }

        /// <summary>
        /// The argument shadows the property, so the shared WindForceKNT is not read.
        /// </summary>
        public static double WindCalculator(double WindForceKNT)
        {
            return WindForceKNT * 0.514444;
        }

        #region Berthing Calculator
        /// <summary>
        /// Grows with the square of SidewaySpeedKT, so the sign of the speed is lost and doubling
        /// it quadruples the result. For example, displacement 10000 at 0.5 gives 0.09 × 10000 ×
        /// 0.25 / 30 = 7.5.
        /// </summary>
        public static double OpenBerthCalculator()
        {
            return (0.09 * DisplacementOfVessel * SidewaySpeedKT * SidewaySpeedKT) / 30;
        }

        /// <summary>
        /// Arguments shadow the properties; the formula matches the parameterless form.
        /// </summary>
        public static double OpenBerthCalculator(double DisplacementOfVessel, double SidewaySpeedKT)
        {
            return (0.09 * DisplacementOfVessel * SidewaySpeedKT * SidewaySpeedKT) / 30;
        }

        /// <summary>
        /// Same shape as the open berth formula with 0.07 in place of 0.09. For identical inputs it
        /// is always seven ninths of the open-berth value: 10000 at 0.5 gives 175 / 30 ≈ 5.833.
        /// </summary>
        public static double SolidBerthCalculator()
        {
            return (0.07 * DisplacementOfVessel * SidewaySpeedKT * SidewaySpeedKT) / 30;
        }

        /// <summary>
        /// Arguments shadow the properties; the formula matches the parameterless form.
        /// </summary>
        public static double SolidBerthCalculator(double DisplacementOfVessel, double SidewaySpeedKT)
        {
            return (0.07 * DisplacementOfVessel * SidewaySpeedKT * SidewaySpeedKT) / 30;
        }
        #endregion

        #region Environmental Force

        /// <summary>
        /// Computes 0.0755 × speed² × lateral area / 1000, with speed from WindConvertorMsn and
        /// area recomputed from ShipsLoa × ShipsHigh. For example, speed 20 and area 6000 give
        /// 0.0755 × 400 × 6000 / 1000 = 181.2.
        /// </summary>
        public static double BpWindEffIncSafetyFactorCalculator()
        {
            // The local variable has the same name as the method, so the call must be qualified
            // with the class name. Unqualified, the name would bind to the local double and not
            // compile.
            double LateralAreaCalculator = Calculator.LateralAreaCalculator();
            return (((0.0755 * (WindConvertorMsn * WindConvertorMsn) * ((LateralAreaCalculator)))) / 1000);
        }

        /// <summary>
        /// The second argument is an area value, not a method. The formula matches the
        /// parameterless form.
        /// </summary>
        public static double BpWindEffIncSafetyFactorCalculator(double WindConvertorMsn, double LateralAreaCalculator)
        {
            return (((0.0755 * (WindConvertorMsn * WindConvertorMsn) * ((LateralAreaCalculator)))) / 1000);
        }

        /// <summary>
        /// Computes 112 × ShipsLbp × WaveMTR² / 1000. For example, Lbp 100 and wave 1 give 11.2.
        /// </summary>
        public static double BpWaveEffIncSafetyFactorCalculator()
        {
            return (((112 * ShipsLbp * WaveMTR * WaveMTR))) / 1000;
        }

        /// <summary>
        /// The wave value comes first and the length second. The two are not interchangeable,
        /// because only the wave value is squared.
        /// </summary>
        public static double BpWaveEffIncSafetyFactorCalculator(double WaveMTR, double ShipsLbp)
        {
            return (((112 * ShipsLbp * WaveMTR * WaveMTR))) / 1000;
        }


        /// <summary>
        /// Picks a coefficient from depth-to-draft ratio bands, then returns coefficient ×
        /// (CurrentKT × 0.51444)² × underwater area / 1000. The bands are tested top to bottom
        /// through nested else branches, and each is half-open: lower bound included, upper
        /// excluded. The coefficient falls from 245 to 40 as the ratio rises, so shallower water
        /// relative to draft yields larger forces.
        /// </summary>
        public static double BpCrossCurrentEffectIncSafetyFactor()
        {
            // Both values are derived from the properties at call time. This method therefore
            // depends on Depth, ShipsDraft, ShipsLbp and CurrentKT all being set.
            double DraftRatioCalculator = Calculator.DraftRatioCalculator();
            double UnderwaterLateralAreaCalculator = Calculator.UnderwaterLateralAreaCalculator();

            // Below 1.025 the result is 0 whatever the current. A ratio of exactly 1.025 falls
            // into the 245 band below, and 1.02 returns 0.
            if (DraftRatioCalculator < 1.025)
            {
                return 0;
            }
            else
            {
                // Worked case: CurrentKT 2, area 1000, ratio 1.05 lands in the 213 band. 2 ×
                // 0.51444 = 1.02888, which squared is about 1.05859. The result is 213 × 1.05859 ×
                // 1000 / 1000 ≈ 225.48.
                if (DraftRatioCalculator >= 1.025 && DraftRatioCalculator < 1.040)
                {
                    return (((245 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                }
                else
                {
                    if (DraftRatioCalculator >= 1.040 && DraftRatioCalculator < 1.06)
                    {
                        return (((213 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                    }
                    else
                    {
                        if (DraftRatioCalculator >= 1.060 && DraftRatioCalculator < 1.080)
                        {
                            return (((200 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                        }
                        else
                        {
                            if (DraftRatioCalculator >= 1.080 && DraftRatioCalculator < 1.100)
                            {
                                return (((192 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                            }
                            else
                            {
                                if (DraftRatioCalculator >= 1.100 && DraftRatioCalculator < 1.120)
                                {
                                    // With the same current and area, a ratio of 1.1 lands here:
                                    // 185 × 1.05859 ≈ 195.84.
                                    return (((185 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                }
                                else
                                {
                                    if (DraftRatioCalculator >= 1.120 && DraftRatioCalculator < 1.160)
                                    {
                                        return (((175 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                    }
                                    else
                                    {
                                        if (DraftRatioCalculator >= 1.160 && DraftRatioCalculator < 1.180)
                                        {
                                            return (((163 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                        }
                                        else
                                        {
                                            if (DraftRatioCalculator >= 1.180 && DraftRatioCalculator < 1.220)
                                            {
                                                return (((150 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                            }
                                            else
                                            {
                                                if (DraftRatioCalculator >= 1.220 && DraftRatioCalculator < 1.260)
                                                {
                                                    return (((145 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                }
                                                else
                                                {
                                                    if (DraftRatioCalculator >= 1.260 && DraftRatioCalculator < 1.280)
                                                    {
                                                        return (((140 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                    }
                                                    else
                                                    {
                                                        if (DraftRatioCalculator >= 1.280 && DraftRatioCalculator < 1.320)
                                                        {
                                                            return (((135 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                        }
                                                        else
                                                        {
                                                            if (DraftRatioCalculator >= 1.320 && DraftRatioCalculator < 1.350)
                                                            {
                                                                return (((130 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                            }
                                                            else
                                                            {
                                                                if (DraftRatioCalculator >= 1.350 && DraftRatioCalculator < 1.400)
                                                                {
                                                                    return (((125 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                                }
                                                                else
                                                                {
                                                                    if (DraftRatioCalculator >= 1.400 && DraftRatioCalculator < 1.450)
                                                                    {
                                                                        return (((120 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (DraftRatioCalculator >= 1.450 && DraftRatioCalculator < 1.500)
                                                                        {
                                                                            return (((115 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (DraftRatioCalculator >= 1.500 && DraftRatioCalculator < 1.600)
                                                                            {
                                                                                return (((110 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                                            }
                                                                            else
                                                                            {
                                                                                if (DraftRatioCalculator >= 1.600 && DraftRatioCalculator < 1.800)
                                                                                {
                                                                                    return (((105 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (DraftRatioCalculator >= 1.800 && DraftRatioCalculator < 2.000)
                                                                                    {
                                                                                        return (((100 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (DraftRatioCalculator >= 2.000 && DraftRatioCalculator < 2.250)
                                                                                        {
                                                                                            return (((95 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (DraftRatioCalculator >= 2.250 && DraftRatioCalculator < 2.500)
                                                                                            {
                                                                                                return (((90 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if (DraftRatioCalculator >= 2.500 && DraftRatioCalculator < 3.000)
                                                                                                {
                                                                                                    return (((80 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if (DraftRatioCalculator >= 3.000 && DraftRatioCalculator < 3.500)
                                                                                                    {
                                                                                                        return (((70 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if (DraftRatioCalculator >= 3.500 && DraftRatioCalculator < 4.500)
                                                                                                        {
                                                                                                            return (((60 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if (DraftRatioCalculator >= 4.500 && DraftRatioCalculator < 5.500)
                                                                                                            {
                                                                                                                return (((50 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if (DraftRatioCalculator >= 5.500 && DraftRatioCalculator < 6.000)
                                                                                                                {
                                                                                                                    return (((45 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    // This branch catches ratios of 6 and above. It also
                                                                                                                    // catches infinity, and NaN, because NaN fails every
                                                                                                                    // comparison including the first one. A zero
                                                                                                                    // ShipsDraft therefore yields the 40 coefficient
                                                                                                                    // rather than 0, and with a zero draft the area term
                                                                                                                    // is 0 anyway.
                                                                                                                    return (((40 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each of the three calls recomputes its value from the properties. The total therefore
        /// reads ShipsLoa, ShipsHigh, WindConvertorMsn, Depth, ShipsDraft, ShipsLbp, CurrentKT and
        /// WaveMTR.
        /// </summary>
        public static double BpOperationalSafetyFactorPushPullMode()
        {
            double BpWindEffIncSafetyFactorCalculator = Calculator.BpWindEffIncSafetyFactorCalculator();
            double BpCrossCurrentEffectIncSafetyFactor = Calculator.BpCrossCurrentEffectIncSafetyFactor();
            double BpWaveEffIncSafetyFactorCalculator = Calculator.BpWaveEffIncSafetyFactorCalculator();

            // Only the wind term is scaled by 1.2. With the examples above: 181.2 × 1.2 = 217.44,
            // plus 195.84 current, plus 11.2 wave, gives 424.48.
            return ((BpWindEffIncSafetyFactorCalculator * 1.2) + BpCrossCurrentEffectIncSafetyFactor + BpWaveEffIncSafetyFactorCalculator);
        }

        /// <summary>
        /// Combines values the caller has already computed, by either form of each method, with the
        /// same 1.2 factor on the first argument only.
        /// </summary>
        public static double BpOperationalSafetyFactorPushPullMode(double BpWindEffIncSafetyFactorCalculator, double BpCrossCurrentEffectIncSafetyFactor, double BpWaveEffIncSafetyFactorCalculator)
        {
            return ((BpWindEffIncSafetyFactorCalculator * 1.2) + BpCrossCurrentEffectIncSafetyFactor + BpWaveEffIncSafetyFactorCalculator);
        }

        /// <summary>
        /// Uses a coarser band table than the parameterless overload, so the two can return
        /// different values for the same inputs. A ratio of 1.05 uses 220 here, giving about 232.89
        /// where the other form gives 225.48. The argument order is ratio, current, then area.
        /// </summary>
        public static double BpCrossCurrentEffectIncSafetyFactor(double DraftRatioCalculator, double CurrentKT, double UnderwaterLateralAreaCalculator)
        {
            // The zero cutoff here is 1, not 1.025. A ratio of 1.01 returns 0 from the
            // parameterless form but falls into the 220 band here.
            if (DraftRatioCalculator < 1)
            {
                return 0;
            }
            else
            {
                // The first two bands include their upper bound, while the later bands exclude it.
                // So 1.09 uses 220 and 1.15 uses 185, while 1.35 moves to the 110 band.
                if (DraftRatioCalculator >= 1 && DraftRatioCalculator <= 1.09)
                {
                    return (((220 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                }
                else
                {
                    if (DraftRatioCalculator > 1.09 && DraftRatioCalculator <= 1.15)
                    {
                        return (((185 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                    }
                    else
                    {
                        // 1.15 is excluded here because the previous band already took it; the
                        // band covers values strictly between 1.15 and 1.35.
                        if (DraftRatioCalculator > 1.15 && DraftRatioCalculator < 1.35)
                        {
                            return (((150 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                        }
                        else
                        {
                            if (DraftRatioCalculator >= 1.35 && DraftRatioCalculator < 1.75)
                            {
                                return (((110 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                            }
                            else
                            {
                                if (DraftRatioCalculator >= 1.75 && DraftRatioCalculator < 3)
                                {
                                    return (((90 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                }
                                else
                                {
                                    if (DraftRatioCalculator >= 3 && DraftRatioCalculator < 4.5)
                                    {
                                        return (((70 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                    }
                                    else
                                    {
                                        if (DraftRatioCalculator >= 4.5 && DraftRatioCalculator < 6)
                                        {
                                            return (((50 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                        }
                                        else
                                        {
                                            // Reached for ratios of 6 and above, for infinity, and
                                            // for NaN. NaN fails the earlier "less than 1" test
                                            // and every band test, so it returns the 40
                                            // coefficient.
                                            return (((40 * (CurrentKT * 0.51444) * (CurrentKT * 0.51444) * ((UnderwaterLateralAreaCalculator))))) / 1000;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
        #endregion
    }
}
