CREATE TABLE Student (Id INTEGER PRIMARY KEY AUTOINCREMENT, personal_id INT, dept_id INT, room_id INT,
    date_Admission DATETIME, rollNo TEXT, degree_Program TEXT, allotment_date DATETIME, leaving_date DATETIME,
    session TEXT, time_slot TEXT, password TEXT, remarks TEXT, Is_Present TEXT);
CREATE TABLE employee (Id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, user_Name TEXT, password TEXT,
    designation TEXT, gender TEXT, phoneNo TEXT, hostel_id INT);
INSERT INTO employee (name, user_Name, password, designation) VALUES ('Hostel Clerk', 'clerk', 'clerk123', 'h_clerk');
