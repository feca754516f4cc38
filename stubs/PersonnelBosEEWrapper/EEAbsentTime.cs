// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// An employee absence: a root (employee, absence type) with bitemporal time slices. One object
    /// stands for one record (a slice as known between effective-from and -until).
    /// </summary>
    public class EEAbsentTime : BWObject
    {
        public static readonly string[] ReasonOfInterruptTexts = { "Arbeitsunfähigkeit", "Stationäre Behandlung", "Rehabilitation" };

        private EEAbsentTimeRoot mRoot = new EEAbsentTimeRoot();
        private EEAbsentTimeTP mHistory = new EEAbsentTimeTP();
        private VDate mInternalValidFrom, mValidFrom, mValidUntil, mEffectiveFrom, mEffectiveUntil;
        private bool mIsNew = true;
        private bool mDatesSet;
        private EEAbsentTime mLoaded;

        /// <summary>
        /// Set while the last save of the object failed.
        /// </summary>
        public bool Exc;

        /// <summary>
        /// A new absence has its id from when it is made; Save keeps it.
        /// </summary>
        public EEAbsentTime()
        {
            mRoot.mObjectID = AbsenceStore.NewOid("A");
        }

        public EEAbsentTime(EEAbsentTime copy)
        {
            Assign(copy);
        }

        private EEAbsentTime(AbsenceRecord absence, AbsenceSliceRecord slice)
        {
            Fill(absence, slice);
        }

        private void Fill(AbsenceRecord absence, AbsenceSliceRecord slice)
        {
            mIsNew = false;
            mDatesSet = false;
            mRoot = new EEAbsentTimeRoot();
            mRoot.mObjectID = absence.Oid;
            mRoot.SetEmployeeShort(AbsenceStore.FindEmployee(absence.OidEmployee));
            mRoot.SetOidAbsentTime(absence.OidAbsentTime);
            mRoot.mIsDeleted = absence.Deleted;
            mHistory = new EEAbsentTimeTP(slice.Values);
            mInternalValidFrom = Copy(slice.ValidFrom);
            mValidFrom = Copy(slice.ValidFrom);
            mValidUntil = Copy(slice.ValidUntil);
            mEffectiveFrom = Copy(slice.EffectiveFrom);
            mEffectiveUntil = Copy(slice.EffectiveUntil);
            mLoaded = new EEAbsentTime(this);
        }

        /// <summary>
        /// Takes over the other object. Validity dates written into this one (SetValidFrom,
        /// SetValidUntil) since it was read stay: the detail page writes the typed dates before it
        /// resets the object from its shadow copy after a refused save.
        /// </summary>
        public void Assign(EEAbsentTime o)
        {
            mRoot = new EEAbsentTimeRoot(o.mRoot);
            mHistory = new EEAbsentTimeTP(o.mHistory);
            mInternalValidFrom = Copy(o.mInternalValidFrom);
            if (!mDatesSet)
            {
                mValidFrom = Copy(o.mValidFrom);
                mValidUntil = Copy(o.mValidUntil);
            }
            mEffectiveFrom = Copy(o.mEffectiveFrom);
            mEffectiveUntil = Copy(o.mEffectiveUntil);
            mIsNew = o.mIsNew;
            mLoaded = o.mLoaded;
            Exc = o.Exc;
        }

        private static VDate Copy(VDate date)
        {
            return date == null ? null : new VDate(date);
        }

        public EEAbsentTimeRoot GetRoot() { return mRoot; }
        public void SetRoot(EEAbsentTimeRoot root) { mRoot = new EEAbsentTimeRoot(root); }
        public EEAbsentTimeTP GetHistory() { return mHistory; }
        public void SetHistory(EEAbsentTimeTP history) { mHistory = new EEAbsentTimeTP(history); }
        public VDate GetEffectiveFrom() { return mEffectiveFrom ?? new VDate(VDate.EMPTYDATE); }
        public void GetEffectiveUntil(ref VDate date) { date = Copy(mEffectiveUntil); }
        public VDate GetInternalValidFrom() { return mInternalValidFrom; }
        public VDate GetValidFrom() { return mValidFrom ?? mInternalValidFrom; }
        public VDate GetValidUntil() { return mValidUntil; }

        public void SetInternalValidFrom(VDate date)
        {
            mInternalValidFrom = EEAbsentTimeTP.Copy(date);
            if (mIsNew)
                mValidFrom = EEAbsentTimeTP.Copy(date);
        }

        public void SetValidFrom(VDate date) { mValidFrom = EEAbsentTimeTP.Copy(date); mDatesSet = true; }
        public void SetValidUntil(VDate date) { mValidUntil = EEAbsentTimeTP.Copy(date); mDatesSet = true; }
        public override bool IsNew() { return mIsNew; }
        public override string GetObjectID() { return mRoot.GetObjectID(); }
        public string GetObjectid() { return GetObjectID(); }

        /// <summary>
        /// Drops the edits: the object is again as it was read (a new one becomes empty).
        /// </summary>
        public void ResetBo()
        {
            mDatesSet = false;
            if (mLoaded != null)
                Assign(mLoaded);
            else
                Assign(new EEAbsentTime { mRoot = { mObjectID = GetObjectID() } });
        }

        /// <summary>
        /// Checks the absence and stores it: a new absence gets its root and a first slice; a
        /// change supersedes the current slice by a new one known from today.
        /// </summary>
        public override void Save()
        {
            try
            {
                Check(this, null);
                AbsenceRecord absence;
                if (mIsNew)
                {
                    absence = new AbsenceRecord { Oid = GetObjectID(), OidEmployee = mRoot.GetEmployeeShort().GetObjectID(), OidAbsentTime = mRoot.GetOidAbsentTime() };
                    // This stub keeps the absence only in its in-memory lists, not in the kernel's
                    // database. When the store's generation changes, the seed file is loaded again
                    // and everything saved since the last load is dropped.
                    AbsenceStore.Absences.Add(absence);
                }
                else
                {
                    absence = AbsenceStore.Absences.Find(a => a.Oid == GetObjectID());
                    if (absence == null)
                        throw new VException("EEAbsentTime", "Die Fehlzeit ist nicht mehr vorhanden.", 10);
                    absence.OidAbsentTime = mRoot.GetOidAbsentTime();
                    foreach (AbsenceSliceRecord current in AbsenceStore.Slices.FindAll(s => s.OidAbsence == absence.Oid && s.EffectiveUntil == null))
                        current.EffectiveUntil = new VDate(Store.Today);
                }
                EEAbsentTimeTP values = new EEAbsentTimeTP(mHistory);
                values.mObjectID = AbsenceStore.NewOid("AS");
                values.mErrorMessage = "";
                AbsenceSliceRecord slice = new AbsenceSliceRecord { Oid = values.mObjectID, OidAbsence = absence.Oid, ValidFrom = new VDate(GetValidFrom()), ValidUntil = mValidUntil.IsEmpty() ? new VDate(VDate.MAXDATE) : new VDate(mValidUntil), EffectiveFrom = new VDate(Store.Today), Values = values };
                AbsenceStore.Slices.Add(slice);
                Fill(absence, slice);
                Exc = false;
            }
            catch (VException)
            {
                Exc = true;
                throw;
            }
        }

        /// <summary>
        /// Marks the absence deleted; it is then listed only with "mit gelöschten Fehlzeiten".
        /// </summary>
        public override void Delete()
        {
            AbsenceRecord absence = AbsenceStore.Absences.Find(a => a.Oid == GetObjectID());
            if (mIsNew || absence == null)
                throw new VException("EEAbsentTime", "Die Fehlzeit ist nicht gespeichert und kann nicht gelöscht werden.", 11);
            if (absence.Deleted)
                throw new VException("EEAbsentTime", "Die Fehlzeit ist bereits gelöscht.", 12);
            absence.Deleted = true;
            mRoot.mIsDeleted = true;
        }

        /// <summary>
        /// The rules of an absence: employee of the company and employed at valid-from, an absence
        /// type valid then, valid-until not before valid-from, no overlap with another absence of the
        /// employee; maternity needs the due date and, without valid-until, ends as the law says.
        /// </summary>
        private static void Check(EEAbsentTime bo, string oidCompany)
        {
            EmployeeShort employee = bo.mRoot.GetEmployeeShort();
            if (employee == null || employee.GetPersonnelNumber() <= 0 || AbsenceStore.FindEmployee(employee.GetObjectID()) == null)
                throw new VException("EEAbsentTime", "Bitte einen Mitarbeiter angeben.", 1);
            employee = AbsenceStore.FindEmployee(employee.GetObjectID());
            if (oidCompany != null && employee.GetOidPCompany() != oidCompany)
                throw new VException("EEAbsentTime", "Der Mitarbeiter " + employee.GetPersonnelNumber() + " gehört nicht zu dieser Firma.", 2);
            VDate from = bo.GetValidFrom();
            if (from.IsEmpty())
                throw new VException("EEAbsentTime", "Das Datum 'gültig ab' muss angegeben werden.", 3);
            if (!employee.GetDateOfEntry().IsEmpty() && from < employee.GetDateOfEntry() || !employee.GetDateOfWithDrawal().IsEmpty() && from > employee.GetDateOfWithDrawal())
                throw new VException("EEAbsentTime", "Der Mitarbeiter " + employee.GetPersonnelNumber() + " ist am " + from + " nicht beschäftigt.", 4);
            if (bo.mRoot.GetOidAbsentTime().Length == 0)
                throw new VException("EEAbsentTime", "Bitte eine Fehlzeit angeben.", 5);
            AbsentTime type = AbsentTime.GetFullObjectFromObjectId(bo.mRoot.GetOidAbsentTime(), from, from);
            string key = type.GetRoot().GetAbsentTimeKey();
            if ((key == "M" || key == "MO") && bo.mHistory.GetDueDate().IsEmpty())
                throw new VException("EEAbsentTime", "Für die Fehlzeit " + key + " muss der voraussichtliche Entbindungstag angegeben werden.", 6);
            if ((key == "M" || key == "MO") && bo.mValidUntil.IsEmpty())
                bo.mValidUntil = MaternityEnd(from, bo.mHistory.GetDueDate(), bo.mHistory.GetTypeOfBirth() != 0);
            VDate until = bo.mValidUntil.IsEmpty() ? VDate.MAXDATE : bo.mValidUntil;
            if (until < from)
                throw new VException("EEAbsentTime", "Das Datum 'gültig bis' liegt vor 'gültig ab'.", 7);
            foreach (AbsenceRecord other in AbsenceStore.Absences)
            {
                if (other.Deleted || other.OidEmployee != employee.GetObjectID() || other.Oid == bo.GetObjectID())
                    continue;
                foreach (AbsenceSliceRecord slice in AbsenceStore.Slices)
                {
                    if (slice.OidAbsence == other.Oid && slice.EffectiveUntil == null && slice.ValidFrom <= until && from <= slice.ValidUntil)
                        throw new VException("EEAbsentTime", "Die Fehlzeit überschneidet sich mit der Fehlzeit vom " + slice.ValidFrom + " bis " + (slice.ValidUntil == VDate.MAXDATE ? "offen" : slice.ValidUntil.ToString()) + ".", 8);
                }
            }
        }

        /// <summary>
        /// End of the maternity leave: 8 weeks after the due date, 12 for premature or multiple births.
        /// </summary>
        private static VDate MaternityEnd(VDate from, VDate dueDate, bool longer)
        {
            int weeks = longer ? 12 : 8;
            return dueDate < from.AddDays(42) ? from.AddDays((weeks + 6) * 7) : dueDate.AddDays(weeks * 7);
        }

        private static bool Matches(EEAbsentTimeFilter f, AbsenceRecord absence, AbsenceSliceRecord slice, EmployeeShort employee)
        {
            if (employee == null || f.mOidPCompany.Length > 0 && employee.GetOidPCompany() != f.mOidPCompany)
                return false;
            if (absence.Deleted && !f.mWithDeleted)
                return false;
            if (f.mPnr >= 0 && employee.GetPersonnelNumber() != f.mPnr)
                return false;
            if (!employee.GetSurname().StartsWith(f.mSurname, StringComparison.OrdinalIgnoreCase))
                return false;
            if (f.mExtendedFilter != null && !f.mExtendedFilter.Matches(employee))
                return false;
            VDate withdrawal = employee.GetDateOfWithDrawal();
            if (f.mFixedDateOfWithDrawal != null && !withdrawal.IsEmpty() && withdrawal < f.mFixedDateOfWithDrawal)
                return false;
            bool active = withdrawal.IsEmpty() || withdrawal >= Store.Today;
            if (f.mListDisplay == ListDisplayOfEmployeeEnum.ONLY_ACTIVE && !active || f.mListDisplay == ListDisplayOfEmployeeEnum.ONLY_INACTIVE && active)
                return false;
            AbsenceTypeRecord type = AbsenceStore.Types.Find(t => t.Oid == absence.OidAbsentTime);
            if (f.mAbsentTimeKey.Length > 0 && (type == null || !string.Equals(type.Key, f.mAbsentTimeKey, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (f.mAbsenceOfEau && (type == null || !type.Eau))
                return false;
            if (f.mAfterJournalized && !employee.GetJournalizedUntil().IsEmpty() && slice.ValidUntil <= employee.GetJournalizedUntil())
                return false;
            if (f.mFrom != null && slice.ValidUntil < f.mFrom || f.mUntil != null && slice.ValidFrom > f.mUntil)
                return false;
            return true;
        }

        /// <summary>
        /// The current records of the company's absences that the filter lets through, by
        /// personnel number and valid-from, at most maxHits.
        /// </summary>
        public static EEAbsentTimeCallback GetActiveEEAbsentTimeCB(List<EEAbsentTimeFilter> filters, Sortierung sort, int maxHits)
        {
            EEAbsentTimeFilter f = filters != null && filters.Count > 0 ? filters[0] : new EEAbsentTimeFilter();
            List<EEAbsentTime> result = new List<EEAbsentTime>();
            foreach (AbsenceRecord absence in AbsenceStore.Absences)
            {
                EmployeeShort employee = AbsenceStore.FindEmployee(absence.OidEmployee);
                foreach (AbsenceSliceRecord slice in AbsenceStore.Slices)
                {
                    if (slice.OidAbsence == absence.Oid && slice.EffectiveUntil == null && Matches(f, absence, slice, employee))
                        result.Add(new EEAbsentTime(absence, slice));
                }
            }
            result.Sort((a, b) =>
            {
                int c = a.mRoot.GetEmployeeShort().GetPersonnelNumber().CompareTo(b.mRoot.GetEmployeeShort().GetPersonnelNumber());
                return c != 0 ? c : a.GetValidFrom().CompareTo(b.GetValidFrom());
            });
            if (result.Count > maxHits)
                result.RemoveRange(maxHits, result.Count - maxHits);
            return new EEAbsentTimeCallback(result);
        }

        private static List<EEAbsentTime> GetRecords(string oid, Predicate<AbsenceSliceRecord> match)
        {
            List<EEAbsentTime> result = new List<EEAbsentTime>();
            AbsenceRecord absence = AbsenceStore.Absences.Find(a => a.Oid == oid);
            if (absence == null)
                return result;
            List<AbsenceSliceRecord> slices = AbsenceStore.Slices.FindAll(s => s.OidAbsence == oid && match(s));
            slices.Sort((a, b) => a.EffectiveFrom.CompareTo(b.EffectiveFrom));
            foreach (AbsenceSliceRecord slice in slices)
                result.Add(new EEAbsentTime(absence, slice));
            return result;
        }

        public static List<EEAbsentTime> GetActiveEffectiveEEAbsentTimesHistory(string oid)
        {
            return GetRecords(oid, s => s.EffectiveUntil == null);
        }

        public static List<EEAbsentTime> GetAllEEAbsentTimesHistory(string oid)
        {
            return GetRecords(oid, s => true);
        }

        public static List<EEAbsentTime> GetEffectiveEEAbsentTimesHistory(string oid, VDate timePoint)
        {
            return GetRecords(oid, s => s.EffectiveFrom <= timePoint && (s.EffectiveUntil == null || s.EffectiveUntil > timePoint));
        }

        /// <summary>
        /// The record of the absence known at the effective date (the current one without a date).
        /// </summary>
        public static EEAbsentTime GetObjectFromObjectId(string oid, VDate effectiveAt)
        {
            List<EEAbsentTime> records = effectiveAt.IsEmpty() ? GetActiveEffectiveEEAbsentTimesHistory(oid) : GetEffectiveEEAbsentTimesHistory(oid, effectiveAt);
            if (records.Count == 0)
                records = GetActiveEffectiveEEAbsentTimesHistory(oid);
            if (records.Count == 0)
                throw new VException("EEAbsentTime", "Die Fehlzeit " + oid + " ist nicht vorhanden.", 13);
            return records[records.Count - 1];
        }

        /// <summary>
        /// Creates the new absences of a fast entry at once. Only the rows not stored come back,
        /// each with its error text, in their order.
        /// </summary>
        public static List<EEAbsentTime> CreateEEAbsentTimes(List<EEAbsentTime> bos, string oidCompany)
        {
            List<EEAbsentTime> refused = new List<EEAbsentTime>();
            foreach (EEAbsentTime bo in bos)
            {
                EEAbsentTime row = new EEAbsentTime(bo);
                if (row.mIsNew)
                {
                    try
                    {
                        Check(row, oidCompany);
                        row.Save();
                    }
                    catch (VException e)
                    {
                        row.mHistory.mErrorMessage = e.Message;
                        refused.Add(row);
                    }
                }
            }
            return refused;
        }

        /// <summary>
        /// Checks the presets for new absences: a given employee is of the company and employed at
        /// valid-from, a given absence type valid then, valid-until not before valid-from.
        /// </summary>
        public static void CheckPreValues(EEAbsentTime bo, string oidCompany)
        {
            EmployeeShort employee = bo.mRoot.GetEmployeeShort();
            VDate from = bo.GetValidFrom();
            if (employee != null && employee.GetPersonnelNumber() > 0)
            {
                EmployeeShort stored = AbsenceStore.FindEmployee(employee.GetObjectID());
                if (stored == null || stored.GetOidPCompany() != oidCompany)
                    throw new VException("EEAbsentTime", "Der Mitarbeiter " + employee.GetPersonnelNumber() + " ist in dieser Firma nicht vorhanden.", 20);
                if (!from.IsEmpty() && (!stored.GetDateOfEntry().IsEmpty() && from < stored.GetDateOfEntry() || !stored.GetDateOfWithDrawal().IsEmpty() && from > stored.GetDateOfWithDrawal()))
                    throw new VException("EEAbsentTime", "Der Mitarbeiter " + employee.GetPersonnelNumber() + " ist am " + from + " nicht beschäftigt.", 21);
            }
            if (bo.mRoot.GetOidAbsentTime().Length > 0 && !from.IsEmpty())
                AbsentTime.GetFullObjectFromObjectId(bo.mRoot.GetOidAbsentTime(), from, from);
            if (!from.IsEmpty() && !bo.mValidUntil.IsEmpty() && bo.mValidUntil < from)
                throw new VException("EEAbsentTime", "Das Datum 'gültig bis' liegt vor 'gültig ab'.", 22);
        }

        /// <summary>
        /// The eAU request for the given absence slices: one line per slice with employee, absence
        /// and reason of interruption.
        /// </summary>
        public static VPrintCallback CreateFromEEAbsentTime(string oidCompany, List<EauEEAbsentTime> requests)
        {
            if (requests == null || requests.Count == 0)
                throw new VException("EEAbsentTime", "Es ist keine Fehlzeit für die eAU ausgewählt.", 30);
            List<string[]> rows = new List<string[]>();
            foreach (EauEEAbsentTime request in requests)
            {
                AbsenceSliceRecord slice = AbsenceStore.Slices.Find(s => s.Oid == request.mOidEEAbsentTimeTP);
                if (slice == null)
                    throw new VException("EEAbsentTime", "Die Fehlzeit " + request.mOidEEAbsentTimeTP + " ist nicht vorhanden.", 31);
                AbsenceRecord absence = AbsenceStore.Absences.Find(a => a.Oid == slice.OidAbsence);
                EmployeeShort employee = AbsenceStore.FindEmployee(absence.OidEmployee);
                AbsenceTypeRecord type = AbsenceStore.Types.Find(t => t.Oid == absence.OidAbsentTime);
                string reason = request.mReasonOfInterrupt >= 0 && request.mReasonOfInterrupt < ReasonOfInterruptTexts.Length ? ReasonOfInterruptTexts[request.mReasonOfInterrupt] : "";
                rows.Add(new[] { employee.GetPersonnelNumber().ToString(), employee.GetSurname() + ", " + employee.GetFirstname(), type == null ? "" : type.Key, slice.ValidFrom.ToString(), slice.ValidUntil == VDate.MAXDATE ? "" : slice.ValidUntil.ToString(), reason });
            }
            string company = "";
            foreach (BWObjectStruct c in Session.GetCompanies())
            {
                if (c.ObjectID == oidCompany)
                    company = c.Name;
            }
            return new VPrintCallback("eAU", "Anforderung eAU - " + company, new[] { "Pers.-Nr.", "Name", "Fehlzeit", "gültig ab", "gültig bis", "Grund der Unterbrechung" }, rows);
        }

        /// <summary>
        /// The absences of an employee that run on or after the date, as new absences to be stored
        /// for the employee they are copied to.
        /// </summary>
        public static List<EEAbsentTime> GetAbsentTimesForEmployeeCopy(string oidEmployee, DateTime date)
        {
            List<EEAbsentTime> result = new List<EEAbsentTime>();
            VDate at = VDate.FromDateTime(date);
            foreach (AbsenceRecord absence in AbsenceStore.Absences)
            {
                if (absence.Deleted || absence.OidEmployee != oidEmployee)
                    continue;
                foreach (AbsenceSliceRecord slice in AbsenceStore.Slices)
                {
                    if (slice.OidAbsence != absence.Oid || slice.EffectiveUntil != null || slice.ValidUntil < at)
                        continue;
                    EEAbsentTime copy = new EEAbsentTime(absence, slice);
                    copy.mIsNew = true;
                    copy.mLoaded = null;
                    copy.mRoot.mObjectID = AbsenceStore.NewOid("A");
                    copy.mHistory.mObjectID = "";
                    copy.mEffectiveFrom = null;
                    copy.mEffectiveUntil = null;
                    result.Add(copy);
                }
            }
            result.Sort((a, b) => a.GetValidFrom().CompareTo(b.GetValidFrom()));
            return result;
        }

        public override void Dispose()
        {
        }
    }
}
