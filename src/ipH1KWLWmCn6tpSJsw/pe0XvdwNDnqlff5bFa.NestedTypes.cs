/*
 * Gathers system management data in one of two ways and exposes both through the same shapes.
 * SOyJy0wVE9 either runs an external process and parses its key=value text into sections, or sends
 * a query through the COM services object and wraps the returned enumerator. Either way the caller
 * gets a kDgq9a5yULFawvXmhLF whose items are iTllAC5QN9StYyomASJ property bags, indexed by name,
 * that return msnN8h5xQvpwC2we7sw or null. Property bags from the COM path read their values
 * lazily and cache them. The file also holds a LicenseManager hook, a License subclass, a delayed
 * timer, and the COM import declarations that the query path relies on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace ipH1KWLWmCn6tpSJsw
{
    internal partial class pe0XvdwNDnqlff5bFa : LicenseProvider
    {
        /// <summary>
        /// The attribute names the outer type as this class's license provider. Validate asks
        /// LicenseManager to validate the outer type, and LicenseManager throws LicenseException
        /// when no valid license can be granted.
        /// </summary>
        [LicenseProvider(typeof(pe0XvdwNDnqlff5bFa))]
        private class aFYgCUHDKMSK9hPoLRZB
        {
            private void Validate()
            {
                LicenseManager.Validate(typeof(pe0XvdwNDnqlff5bFa));
            }
            /// <summary>
            /// Every constructor in this file calls this same static helper before doing its own
            /// work.
            /// </summary>
            public aFYgCUHDKMSK9hPoLRZB()
            {
                ITN16nXv3teC2rDQNl.TAa8kcebhRAo7rrFV7.NY2HVaK0jyi();
            }
        }
        /// <summary>
        /// A License that holds the object it was granted for and a key string. LicenseKey returns
        /// the key exactly as it was passed in.
        /// </summary>
        private class qB68eGHDWNM1t0Wj6W6f : License
        {
            private object licensedObject;

            private string licenseKey;
            public qB68eGHDWNM1t0Wj6W6f(object o, string t)
            {
                ITN16nXv3teC2rDQNl.TAa8kcebhRAo7rrFV7.NY2HVaK0jyi();
                licensedObject = o;
                licenseKey = t;
            }
            public override string LicenseKey
            {
                get
                {
                    return licenseKey;
                }
            }
            /// <summary>
            /// Holds no unmanaged resources, so there is nothing to release.
            /// </summary>
            public override void Dispose()
            {
            }
        }
        internal partial class vW6Xyu5g6q7stVR07nS
        {
            /// <summary>
            /// Picks one of two data sources by the flag YleHDNtZ6Ee. When the flag is false, the
            /// method runs a process and parses its text into a list-backed hUeibi5G7PROtWolfsy.
            /// When it is true, it queries the COM services object and returns an enumerator-backed
            /// ai7Hio5RqmpsQyU9Zda. Callers should dispose the result when it is IDisposable,
            /// because the COM path holds a COM reference.
            /// </summary>
            public kDgq9a5yULFawvXmhLF SOyJy0wVE9()
            {
                if (!YleHDNtZ6Ee)
                {
                    hUeibi5G7PROtWolfsy result = new hUeibi5G7PROtWolfsy();
                    // The whole output is trimmed, then split on Environment.NewLine with empty
                    // entries kept. The empty entries matter, because blank lines are what
                    // separate sections.
                    var text = VBbHDOcBjdl(cxxHDPSAgdH, uweHD2g5hU5).Trim().Trim(new char[]
                    {
                        '\r',
                        '\n'
                    }).Split(new string[]
                    {
                        Environment.NewLine
                    }, StringSplitOptions.None);
                    Ma1ghX58cM0dlylntnS section = new Ma1ghX58cM0dlylntnS();
                    for (int i = 0; i < text.Length; i++)
                    {
                        // Each line is trimmed again, so that a stray CR or LF left over from a
                        // different line ending still counts as blank.
                        var text2 = text[i].Trim().Trim(new char[]
                        {
                            '\r',
                            '\n'
                        });
                        // A blank line closes the current section, but only if it holds at least
                        // one pair. Several blank lines in a row therefore never create empty
                        // sections.
                        if(text2.Length==0)
                        {
                            if(section.y1dJ95lhii.Count>0)
                            {
                                result.RZyJljtBLF.Add(section);
                                section = new Ma1ghX58cM0dlylntnS();
                            }
                        }
                        else
                        {
                            // The line is split at the first '=' only. For example, "A=b=c" gives
                            // key "A" and value "b=c", and "A=" gives key "A" with an empty value.
                            // A line with no '=' or one that starts with '=' (num <= 0) is
                            // skipped. Dictionary.Add throws ArgumentException if a key repeats
                            // within one section.
                            int num = text2.IndexOf('=');
                            if(num>0 && num+1<text2.Length)
                            {
                                section.y1dJ95lhii.Add(text2.Substring(0, num), text2.Substring(num + 1));
                            }
                            else if (num > 0)
                            {
                                section.y1dJ95lhii.Add(text2.Substring(0, num), "");
                            }
                        }
                    }
                    // Stores the last section when the output does not end with a blank line. For
                    // example, "A=1", "B=", "", "C=x" produces {A:"1", B:""} and {C:"x"}.
                    if (section.y1dJ95lhii.Count > 0)
                    {
                        result.RZyJljtBLF.Add(section);
                    }
                    return result;
                }

                QjMJPs54ZDI0EYFvP5R enumerator;
                // The query text starts from cxxHDPSAgdH. A marker inside it is replaced by
                // uweHD2g5hU5 only when that value is non-empty, and GgCHDFanJiH is appended after
                // a separator only when it is non-empty.
                string text3 = cxxHDPSAgdH; 
                if(uweHD2g5hU5!=null && uweHD2g5hU5.Length>0)
                {
                    text3=text3.Replace(pRX2r9p7wQ0K4WPhEW.vIRtpD5vF7kQ7qvOEa.zLr1vgYN9(1663844630 ^ 1663828410), uweHD2g5hU5);
                }
                if(GgCHDFanJiH!=null&&GgCHDFanJiH.Length>0)
                {
                    text3 = text3 + pRX2r9p7wQ0K4WPhEW.vIRtpD5vF7kQ7qvOEa.zLr1vgYN9(-662184160 ^ -662185978) + GgCHDFanJiH;
                }
                // The returned HRESULT is not checked. If the call fails, enumerator may stay
                // null, and ai7Hio5RqmpsQyU9Zda with a null source enumerates no items.
                Dg8HD32trqc.yM16kweEwx(pRX2r9p7wQ0K4WPhEW.vIRtpD5vF7kQ7qvOEa.zLr1vgYN9(-894851554 ^ -894834846), text3, 0, null, out enumerator);
                return new ai7Hio5RqmpsQyU9Zda
                {
                    rEgJzvMISr = enumerator
                };
            }
            /// <summary>
            /// Builds the process argument string. It replaces one substring in o, then appends a
            /// fixed piece. When t is non-empty, it appends the trimmed t followed by another fixed
            /// piece. Finally it appends a closing piece and trims the whole result. t must not be
            /// null, because t.Length is read directly.
            /// </summary>
            private static string cQ3HDbM14uV(string o, string t)
            {
                o = o.Replace(pRX2r9p7wQ0K4WPhEW.vIRtpD5vF7kQ7qvOEa.zLr1vgYN9(-310769367 ^ -310753063), pRX2r9p7wQ0K4WPhEW.vIRtpD5vF7kQ7qvOEa.zLr1vgYN9(~1692473434 ^ -1692490325));
                o += pRX2r9p7wQ0K4WPhEW.vIRtpD5vF7kQ7qvOEa.zLr1vgYN9(1300515014 << 3 ^ 1814168618);
                if(t.Length>0)
                {
                    o= o + t.Trim() + pRX2r9p7wQ0K4WPhEW.vIRtpD5vF7kQ7qvOEa.zLr1vgYN9(-1581555754 ^ 1116476230 ^ -482915402);
                }
                o += pRX2r9p7wQ0K4WPhEW.vIRtpD5vF7kQ7qvOEa.zLr1vgYN9((-293004625 - -821318751) ^ 528297254);
                return o.Trim();
            }
            /// <summary>
            /// Starts the process with no window and no shell; UseShellExecute must be false for
            /// output redirection to work. The method blocks until standard output reaches end of
            /// stream and returns everything written there. Standard error is redirected but never
            /// read.
            /// </summary>
            private static string VBbHDOcBjdl(string o, string t)
            {
                ProcessStartInfo psi = new ProcessStartInfo(pRX2r9p7wQ0K4WPhEW.vIRtpD5vF7kQ7qvOEa.zLr1vgYN9((910089473 - -1120617694) ^ 2030723995));
                psi.Arguments = cQ3HDbM14uV(o, t);
                psi.CreateNoWindow = true;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                psi.UseShellExecute = false;
                var results=Process.Start(psi).StandardOutput.ReadToEnd();
                return results;
            }
        }
        /// <summary>
        /// One parsed section from the process path, storing key to value as plain strings.
        /// </summary>
        internal class Ma1ghX58cM0dlylntnS : iTllAC5QN9StYyomASJ
        {
            internal Dictionary<string, string> y1dJ95lhii;
            /// <summary>
            /// Returns a new wrapper for each lookup of a present key, so the same key never gives
            /// the same instance twice. A missing key returns null.
            /// </summary>
            public msnN8h5xQvpwC2we7sw this[string o]
            {
                get
                {
                    var v = "";
                    if(y1dJ95lhii.TryGetValue(o,out v))
                    {
                        return new msnN8h5xQvpwC2we7sw(v);
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            /// <summary>
            /// The section is itself its own property collection.
            /// </summary>
            public iTllAC5QN9StYyomASJ Properties
            {
                get
                {
                    return this;
                }
            }
            public Ma1ghX58cM0dlylntnS()
            {
                ITN16nXv3teC2rDQNl.TAa8kcebhRAo7rrFV7.NY2HVaK0jyi();
                y1dJ95lhii = new Dictionary<string, string>();
            }
        }
        /// <summary>
        /// A property bag over a single COM object taken from the enumerator. Each property is read
        /// on first use and then cached in t7YJCVhDV2.
        /// </summary>
        internal class BGyeFy5rG4hANNH8D6X : iTllAC5QN9StYyomASJ, IDisposable
        {
            internal Dictionary<string, msnN8h5xQvpwC2we7sw> t7YJCVhDV2;
            private readonly Tls83K5Z9PsTOf2cmtu wmiObject;
            private bool disposed;
            public BGyeFy5rG4hANNH8D6X(Tls83K5Z9PsTOf2cmtu o)
            {
                ITN16nXv3teC2rDQNl.TAa8kcebhRAo7rrFV7.NY2HVaK0jyi();
                t7YJCVhDV2 = new Dictionary<string, msnN8h5xQvpwC2we7sw>();
                wmiObject = o;
            }
            /// <summary>
            /// Cached values are returned even after Dispose. A failed read (null) is not cached,
            /// so an unknown name goes back to COM on every lookup.
            /// </summary>
            public msnN8h5xQvpwC2we7sw this[string o]
            {
                get
                {
                    msnN8h5xQvpwC2we7sw value = null;
                    if(t7YJCVhDV2.TryGetValue(o,out value))
                    {
                        return value;
                    }
                    var text = ReadProperty(o);
                    if(text==null)
                    {
                        return null;
                    }
                    value = new msnN8h5xQvpwC2we7sw(text);
                    t7YJCVhDV2.Add(o, value);
                    return value;
                }
            }
            /// <summary>
            /// Returns null once disposed or when there is no COM object, which the indexer reports
            /// as a missing property.
            /// </summary>
            private object ReadProperty(string o)
            {
                if (disposed || wmiObject == null)
                {
                    return null;
                }
                return vt2JKGbLZF(wmiObject, o);
            }
            /// <summary>
            /// Calls KrH32ZCI16 with the name and flags 0. A return code of 0 counts as success. A
            /// successful read whose value is null or DBNull becomes an empty string, which keeps
            /// "present but empty" apart from "read failed or unknown name" (null).
            /// </summary>
            internal static object vt2JKGbLZF(Tls83K5Z9PsTOf2cmtu o, string t)
            {
                if(o==null)
                {
                    return null;
                }
                object num;
                int num2;
                int num3;
                int num4 = o.KrH32ZCI16(t, 0, out num, out num2, out num3);
                if(num4==0)
                {
                    if(num==DBNull.Value||num==null)
                    {
                        return string.Empty;
                    }
                    return num;
                }
                return null;
            }
            /// <summary>
            /// Releases the COM reference at most once, guarded by disposed, and ignores any
            /// exception from the release. Later reads then return only cached values.
            /// </summary>
            public void Dispose()
            {
                if(!disposed)
                {
                    disposed = true;
                    try
                    {
                        if(wmiObject!=null)
                        {
                            Marshal.ReleaseComObject(wmiObject);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            /// <summary>
            /// The finalizer releases the COM object when a caller never disposes the bag. Each bag
            /// that MoveNext creates depends on this or on an explicit Dispose.
            /// </summary>
            ~BGyeFy5rG4hANNH8D6X()
            {
                Dispose();
            }
            public iTllAC5QN9StYyomASJ Properties
            {
                get
                {
                    return this;
                }
            }
        }
        /// <summary>
        /// A result from the process path: an in-memory list of sections that can be enumerated any
        /// number of times.
        /// </summary>
        internal class hUeibi5G7PROtWolfsy : kDgq9a5yULFawvXmhLF, global::System.Collections.Generic.IEnumerable<iTllAC5QN9StYyomASJ>, global::System.Collections.IEnumerable
        {
            internal List<iTllAC5QN9StYyomASJ> RZyJljtBLF;
            public global::System.Collections.Generic.IEnumerator<iTllAC5QN9StYyomASJ> GetEnumerator()
            {
                return RZyJljtBLF.GetEnumerator();
            }
            System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
            {
                return RZyJljtBLF.GetEnumerator();
            }

            public hUeibi5G7PROtWolfsy()
            {
                ITN16nXv3teC2rDQNl.TAa8kcebhRAo7rrFV7.NY2HVaK0jyi();
                RZyJljtBLF = new List<iTllAC5QN9StYyomASJ>();
            }

        }
        /// <summary>
        /// A result from the COM path. Every GetEnumerator call wraps the same COM enumerator and
        /// resets it, so two enumerations running at once share one position and disturb each
        /// other.
        /// </summary>
        internal class ai7Hio5RqmpsQyU9Zda : kDgq9a5yULFawvXmhLF, global::System.Collections.Generic.IEnumerable<iTllAC5QN9StYyomASJ>, global::System.Collections.IEnumerable, IDisposable
        {
            internal QjMJPs54ZDI0EYFvP5R rEgJzvMISr;
            private bool disposed;
            public global::System.Collections.Generic.IEnumerator<iTllAC5QN9StYyomASJ> GetEnumerator()
            {
                return new DfkHdY5OOw2DNmQevVk(rEgJzvMISr);
            }
            System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
            {
                return new DfkHdY5OOw2DNmQevVk(rEgJzvMISr);
            }
            /// <summary>
            /// Releases the COM enumerator at most once and ignores release errors. Enumerators
            /// handed out earlier still point at the same source.
            /// </summary>
            public void Dispose()
            {
                if(!disposed)
                {
                    disposed = true;
                    if(rEgJzvMISr!=null)
                    {
                        try
                        {
                            Marshal.ReleaseComObject(rEgJzvMISr);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            ~ai7Hio5RqmpsQyU9Zda()
            {
                Dispose();
            }
            public ai7Hio5RqmpsQyU9Zda()
            {
                ITN16nXv3teC2rDQNl.TAa8kcebhRAo7rrFV7.NY2HVaK0jyi();
            }
        }
        /// <summary>
        /// Adapts the COM enumerator to IEnumerator. Each step yields a new BGyeFy5rG4hANNH8D6X
        /// around the next COM object.
        /// </summary>
        internal class DfkHdY5OOw2DNmQevVk : global::System.Collections.Generic.IEnumerator<iTllAC5QN9StYyomASJ>, global::System.Collections.IEnumerator, IDisposable
        {
            private readonly QjMJPs54ZDI0EYFvP5R source;
            private bool disposed;
            private iTllAC5QN9StYyomASJ current;
            /// <summary>
            /// The source is reset here so that each new enumeration starts from the first object.
            /// Current is null until MoveNext first succeeds.
            /// </summary>
            internal DfkHdY5OOw2DNmQevVk(QjMJPs54ZDI0EYFvP5R o)
            {
                ITN16nXv3teC2rDQNl.TAa8kcebhRAo7rrFV7.NY2HVaK0jyi();
                Current = null;
                source = o;
                if(o!=null)
                {
                    o.Reset();
                }
            }
            public iTllAC5QN9StYyomASJ Current
            {
                get
                {
                    return current;
                }
                private set
                {
                    current = value;
                }
            }
            object global::System.Collections.IEnumerator.Current
            {
                get
                {
                    return Current;
                }
            }
            /// <summary>
            /// Ends when disposed, when the source is null, or when no object comes back. After the
            /// end, Current keeps its last value.
            /// </summary>
            public bool MoveNext()
            {
                if(!disposed)
                {
                    var obj = OIew5uXaiB(source);
                    if(obj!=null)
                    {
                        Current = new BGyeFy5rG4hANNH8D6X(obj);
                        return true;
                    }
                }
                return false;
            }
            /// <summary>
            /// Asks the source for the next object, passing -1 and a count of 1u. The count field
            /// is ignored, and a null result is taken as the end of the sequence.
            /// </summary>
            internal static Tls83K5Z9PsTOf2cmtu OIew5uXaiB(QjMJPs54ZDI0EYFvP5R o)
            {
                if (o == null)
                {
                    return null;
                }
                Tls83K5Z9PsTOf2cmtu result = null;
                uint num;
                o.vAA3IDyy3p(-1, 1u, out result, out num);
                return result;
            }
            public void Reset()
            {
                if (!disposed && source != null)
                {
                    source.Reset();
                }
            }
            /// <summary>
            /// Only marks the enumerator as done. The shared source belongs to ai7Hio5RqmpsQyU9Zda
            /// and is released there, not here.
            /// </summary>
            public void Dispose()
            {
                if (!disposed)
                {
                    disposed = true;
                }
            }
        }
        /// <summary>
        /// Starts a timer that first fires after 90000 ms (90 s) with a 30000 ms period. The timer
        /// sits in a static field, so a later construction replaces the stored reference.
        /// </summary>
        private class BTrefgHD1qwAg2roYEF2
        {
            internal static Timer mjxHDJyvXsV;
            public BTrefgHD1qwAg2roYEF2()
            {
                ITN16nXv3teC2rDQNl.TAa8kcebhRAo7rrFV7.NY2HVaK0jyi();
                mjxHDJyvXsV = new Timer(h8jHDocxvZo, null, 90000, 30000);
            }
            /// <summary>
            /// Disposes the timer before doing any work, so the call runs once per construction
            /// instead of every 30 s. Any exception from the call is swallowed, so it cannot reach
            /// the timer thread.
            /// </summary>
            internal void h8jHDocxvZo(object o)
            {
                mjxHDJyvXsV.Dispose();
                try
                {
                    rH7VkbiR2n(wt4VW0mffI(), 1);
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// A COM class import for the WMI locator. ConnectServer keeps its HRESULT as the int
        /// return value (PreserveSig) instead of throwing, and hands back the services interface
        /// through its out parameter.
        /// </summary>
        [ComImport]
        [Guid("4590f811-1d3a-11d0-891f-00aa004b2e24")]
        internal class C1FxYL5BqLEQXJCPWmD : pn4NBt59nMMyx0MrRo5
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            public virtual extern int ConnectServer(string networkResource, string userName, string userPassword, string locale, int wbemConnectOption, string authority, h9l0vm5nBUG3or3P038 ctx, out F5CjyX5CqbgOdyMqmbn wbemServices);
        }
        /// <summary>
        /// A COM interface import derived from IUnknown. The order of its members must follow the
        /// native vtable slot order, so reordering, adding or removing a member would route calls
        /// to the wrong native method. Every member returns its HRESULT as an int.
        /// </summary>
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [Guid("9556dc99-828c-11cf-a37e-00aa003240c7")]
        internal interface F5CjyX5CqbgOdyMqmbn
        {
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int cmr3maYno9([In][MarshalAs(UnmanagedType.BStr)] string p0, [In] int p1, [In] h9l0vm5nBUG3or3P038 p2, out F5CjyX5CqbgOdyMqmbn p3, out euQWZb5jqTghjvAKwrA p4);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            int gk73Kf8D9h([In] ogRSIo5mKT9OSEGIGT5 p0);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int EOh3CnDhUi([In] int p0, out ogRSIo5mKT9OSEGIGT5 p1);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int LIQ3BRChbs([In][MarshalAs(UnmanagedType.BStr)] string p0, [In] int p1, [In] h9l0vm5nBUG3or3P038 p2, out Tls83K5Z9PsTOf2cmtu p3, out euQWZb5jqTghjvAKwrA p4);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            int LJA3EngTVi([In][MarshalAs(UnmanagedType.BStr)] string p0, [In] int p1, [In] h9l0vm5nBUG3or3P038 p2, [In] ogRSIo5mKT9OSEGIGT5 p3);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int RAS3lyQxSG([In] Tls83K5Z9PsTOf2cmtu p0, [In] int p1, [In] h9l0vm5nBUG3or3P038 p2, out euQWZb5jqTghjvAKwrA p3);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            int tkK3z3XeX4([In] Tls83K5Z9PsTOf2cmtu p0, [In] int p1, [In] h9l0vm5nBUG3or3P038 p2, [In] ogRSIo5mKT9OSEGIGT5 p3);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            int YFS6ajgDMv([In][MarshalAs(UnmanagedType.BStr)] string p0, [In] int p1, [In] h9l0vm5nBUG3or3P038 p2, out euQWZb5jqTghjvAKwrA p3);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int sFN65uN4np([In][MarshalAs(UnmanagedType.BStr)] string p0, [In] int p1, [In] h9l0vm5nBUG3or3P038 p2, [In] ogRSIo5mKT9OSEGIGT5 p3);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int ysj6pUb1XG([In][MarshalAs(UnmanagedType.BStr)] string p0, [In] int p1, [In] h9l0vm5nBUG3or3P038 p2, out QjMJPs54ZDI0EYFvP5R p3);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            int BNK6VfLcK0([In][MarshalAs(UnmanagedType.BStr)] string p0, [In] int p1, [In] h9l0vm5nBUG3or3P038 p2, [In] ogRSIo5mKT9OSEGIGT5 p3);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int MAd6Txqus6([In] Tls83K5Z9PsTOf2cmtu p0, [In] int p1, [In] h9l0vm5nBUG3or3P038 p2, out euQWZb5jqTghjvAKwrA p3);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            int bZI6NpWGjx([In] Tls83K5Z9PsTOf2cmtu p0, [In] int p1, [In] h9l0vm5nBUG3or3P038 p2, [In] ogRSIo5mKT9OSEGIGT5 p3);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int rBB6qNAms6([In][MarshalAs(UnmanagedType.BStr)] string p0, [In] int p1, [In] h9l0vm5nBUG3or3P038 p2, out euQWZb5jqTghjvAKwrA p3);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            int cJK6ca1FKR([In][MarshalAs(UnmanagedType.BStr)] string p0, [In] int p1, [In] h9l0vm5nBUG3or3P038 p2, [In] ogRSIo5mKT9OSEGIGT5 p3);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            int wnk6FapGXc([In][MarshalAs(UnmanagedType.BStr)] string p0, [In] int p1, [In] h9l0vm5nBUG3or3P038 p2, out QjMJPs54ZDI0EYFvP5R p3);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            int bi36h3LtaV([In][MarshalAs(UnmanagedType.BStr)] string p0, [In] int p1, [In] h9l0vm5nBUG3or3P038 p2, [In] ogRSIo5mKT9OSEGIGT5 p3);
            /// <summary>
            /// The only member this file calls: two BSTR strings, a flags int, an optional context,
            /// and an out enumerator. SOyJy0wVE9 passes flags 0 and a null context.
            /// </summary>
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int yM16kweEwx([In][MarshalAs(UnmanagedType.BStr)] string p0, [In][MarshalAs(UnmanagedType.BStr)] string p1, [In] int p2, [In] h9l0vm5nBUG3or3P038 p3, out QjMJPs54ZDI0EYFvP5R p4);
            [MethodImpl(MethodImplOptions.PreserveSig)]
            int DwG6Wf8g41([In][MarshalAs(UnmanagedType.BStr)] string p0, [In][MarshalAs(UnmanagedType.BStr)] string p1, [In] int p2, [In] h9l0vm5nBUG3or3P038 p3, [In] ogRSIo5mKT9OSEGIGT5 p4);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            int lgD6Mkhx6Y([In][MarshalAs(UnmanagedType.BStr)] string p0, [In][MarshalAs(UnmanagedType.BStr)] string p1, [In] int p2, [In] h9l0vm5nBUG3or3P038 p3, out QjMJPs54ZDI0EYFvP5R p4);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            int ndp6enDQ3Y([In][MarshalAs(UnmanagedType.BStr)] string p0, [In][MarshalAs(UnmanagedType.BStr)] string p1, [In] int p2, [In] h9l0vm5nBUG3or3P038 p3, [In] ogRSIo5mKT9OSEGIGT5 p4);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            int qRl6X6ZYKF([In][MarshalAs(UnmanagedType.BStr)] string p0, [In][MarshalAs(UnmanagedType.BStr)] string p1, [In] int p2, [In] h9l0vm5nBUG3or3P038 p3, [In] Tls83K5Z9PsTOf2cmtu p4, out Tls83K5Z9PsTOf2cmtu p5, out euQWZb5jqTghjvAKwrA p6);

            [MethodImpl(MethodImplOptions.PreserveSig)]
            int puU6skX9aT([In][MarshalAs(UnmanagedType.BStr)] string p0, [In][MarshalAs(UnmanagedType.BStr)] string p1, [In] int p2, [In] h9l0vm5nBUG3or3P038 p3, [In] Tls83K5Z9PsTOf2cmtu p4, [In] ogRSIo5mKT9OSEGIGT5 p5);
        }
    }
}
