/*
 * Role data for person-type roles, adding a job with its JobCFG row and inner-power values. The
 * job and job_int setters both store the enum and look up JobCFG keyed by the job's integer value,
 * so the two stay in step. The isZhan/isFa/isDao checks and canClickAttack derive from that job.
 * The overrides switch movement to the run action, allow the prepare action, and make touchability
 * follow isAlive.
 */
using UnityEngine;
using Framework;

namespace Game
{
	//角人色据
	public class PersonRoleData : RoleData
 	{
#region property
        // 职业引用
        protected EnumJob _job;
        public EnumJob job
        {
            get
            {
                return _job;
            }
            set
            {
                // Every assignment looks up the JobCFG row again, even when the job is unchanged.
                _job = value;
                _jobCfg = App.tableManager.GetTxtDataTable<JobCFG>("JobCFG", (int)_job);
            }
        }

        public int job_int
        {
            get
            {
                return (int)_job;
            }
            set
            {
                // Same path as the job setter, but taking the raw int; it is cast to EnumJob
                // without a range check.
                _job = (EnumJob)value;
                _jobCfg = App.tableManager.GetTxtDataTable<JobCFG>("JobCFG", value);
            }
        }

        protected JobCFG _jobCfg;
        public JobCFG jobCfg
        {
            get
            {
                return _jobCfg;
            }
        }

        protected int _neiMax;
        public virtual int neiMax
        {
            get
            {
                return _neiMax;
            }
            set
            {
                _neiMax = value;
            }
        }

        protected int _neiCur;
        public virtual int neiCur
        {
            get
            {
                return _neiCur;
            }
            set
            {
				_neiCur = value;
            }
        }
#endregion
        //是否是战士
		public bool isZhan
		{
			get{ return _job == EnumJob.zhan;}
		}

        //是否是法师
		public bool isFa
		{
			get{ return _job == EnumJob.fa;}
		}

        //是否是道士
		public bool isDao
		{
			get{ return _job == EnumJob.dao;}
		}

        public virtual bool canClickAttack
        {
            get
            {
                // Click-attack is allowed only for the warrior job; subclasses may override.
                return isZhan;
            }
        }

        #region override
        public override int moveAction
        {
            get
            {
                // Persons run where the RoleData default is WALK.
                return RoleActionType.RUN; //3为跑
            }
        }

        public override int beCrashAction
        {
            get
            {
                return RoleActionType.IDLE;
            }
        }

        public override bool canPlayPrepareAction
        {
            get
            {
                return true;
            }
        }

        public override bool touchable
        {
            get
            {
                // A dead person (HPCur at 0 or below) cannot be touched.
                return isAlive;
            }
        }
        #endregion
    }
}
