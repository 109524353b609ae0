-- 系统用户表：urole_id 1 为在用用户，0 为已删除
CREATE TABLE IF NOT EXISTS usersys (
    id serial PRIMARY KEY,
    uname varchar(50) NOT NULL,
    upassword varchar(32) NOT NULL,
    urole_id integer NOT NULL DEFAULT 1
);
